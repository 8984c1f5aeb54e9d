/*
 * Sends error messages to Unity's console log at error level.
 */
using UnityEngine;

namespace game
{
public static class Log
{
	public static void Error(string msg)
	{
		Debug.LogError(msg);
	}
}
}

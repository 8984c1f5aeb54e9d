using System;

namespace game
{
/// <summary>
/// Assertions: a failed check throws, naming the formatted message when one is given.
/// </summary>
public static class Error
{
	public static void Verify(bool cond)
	{
		if(!cond)
			throw new Exception("Verify failed");
	}

	public static void Verify(bool cond, string fmt, params object[] args)
	{
		if(!cond)
			throw new Exception("Verify failed: " + (args.Length > 0 ? string.Format(fmt, args) : fmt));
	}
}
}

using UnityEngine;

namespace game
{
/// <summary>
/// Keeps the world rotation the object had when the component was added.
/// </summary>
public class KeepRotation : MonoBehaviour
{
	Quaternion rotation;

	void Awake()
	{
		rotation = transform.rotation;
	}

	void LateUpdate()
	{
		transform.rotation = rotation;
	}
}
}

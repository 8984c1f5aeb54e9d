/*
 * Each frame, sets the object's height from Perlin noise sampled along time, leaving x and z
 * unchanged.
 */
using UnityEngine;

public class Perlin1DPosition : MonoBehaviour {

	public float heightScale = 1;
	public float xScale = 1;

	void Update(){
		float xCord = Time.time * xScale;
		float height = heightScale * Mathf.PerlinNoise (xCord, 0);

		Vector3 pos = transform.position;
		pos.y = height;
		transform.position = pos;
	}
}

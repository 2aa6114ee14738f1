/*
 * Tests whether a point's x,y distance from the origin is within worldRadius, ignoring z; for
 * example (6,8) gives 36+64=100, which equals 10*10 and so counts as inside.
 */
using UnityEngine;

public class GlobalScript : MonoBehaviour {
	public GameObject controlledMonk;
	public float worldRadius = 10.0f;

	public bool InsideWorldRadius (Vector3 position) {
		return position.x*position.x + position.y*position.y <= worldRadius*worldRadius;
	}
}

/*
 * Pans the camera by input axes, carrying the controlled monk along when one exists, refusing
 * steps outside the world radius, and resetting on Jump.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour {
	public Vector3 initPosition;
	private GlobalScript globality;
	public float speed = 5.0f;

	void Start () {
		initPosition = transform.position;
		globality = GameObject.Find ("Globality").GetComponent<GlobalScript>();
	}

	void Update () {
		Vector3 direction = new Vector3 (
			Input.GetAxis("Horizontal"),
			Input.GetAxis("Vertical"),
			0
		);

		// Clamping caps diagonal input: axes (1,1) have length 1.41, scaled to 1, so at most 5
		// units per second.
		Vector3 movement = Vector3.ClampMagnitude (direction, 1.0f)*speed;

		if (globality.controlledMonk) {

			Vector3 monkPosition = globality.controlledMonk.transform.position + movement * Time.deltaTime;
			if (globality.InsideWorldRadius(monkPosition))
			{
				globality.controlledMonk.transform.position = monkPosition;
				// The starting z is kept, so following the monk only pans.
				transform.position = new Vector3 (
					monkPosition.x,
					monkPosition.y,
					initPosition.z
				);
			}
		} else {

			Vector3 cameraPosition = transform.position + movement * Time.deltaTime;

			if (globality.InsideWorldRadius(cameraPosition))
				transform.position = cameraPosition;
		}

		// Runs after movement, so Jump overrides this frame's step; the monk stays put.
		if (Input.GetButtonDown ("Jump")) {
			transform.position = initPosition;
		}
	}
}

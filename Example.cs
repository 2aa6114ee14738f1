/*
 * Registers GlobalScript as "Globality", starts a CameraScript, then for each stdin line sets key
 * tokens, runs Update and prints the camera position.
 */
using UnityEngine;
using static System.Console;

GlobalScript globality = new ();
GameObject.scene["Globality"] = globality;
if (args.Length > 0)
	globality.controlledMonk = new ();
CameraScript camera = new ();
camera.SendMessage ("Start");
while (ReadLine () is string line) {
	Input.keys = line.Split ();
	camera.SendMessage ("Update");
	WriteLine (camera.transform.position);
}

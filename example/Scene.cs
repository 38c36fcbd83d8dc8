/*
 * Runs the scripts against the stub engine: one menu and crosshair draw, some placed objects, then
 * three pickup updates under scripted mouse input, printing the bone's state after each.
 */
using System;
using UnityEngine;

public class Scene
{
	public static void Main()
	{
		new MainMenuScript { newSkin = new GUISkin(), logoTexture = new Texture2D { name = "logo" } }.OnGUI();
		var cross = new crossHair { crosshairTexture = new Texture2D { name = "cross", width = 32, height = 16 } };
		cross.Start();
		cross.OnGUI();
		new GameObject("PickUpAnchor") { position = new Vector3(2, 0, 1) };
		new GameObject("wall") { position = new Vector3(-1, 0, 3) };
		var bone = new GameObject("giveaDogABone") { tag = "CanPickUp", rigidbody = new Rigidbody(), position = new Vector3(1, 0, 2) };
		new GameObject("scuba_dawg") { position = new Vector3(0, 0, 8), rotation = new Quaternion(0, .6f, 0, .8f) };
		var pickUp = new PickUp { dogi = new GameObject("dogi") };
		pickUp.Start();
		// The stub reports button 0 down in the first two frames and up in the third; its camera
		// maps x 300 and 500 to ray x -1 and 1, the columns of the wall and the bone.
		foreach (var (down, up, x) in new[] { (0, -1, 300), (0, -1, 500), (-1, 0, 500) })
		{
			Input.buttonDown = down;
			Input.buttonUp = up;
			Input.mousePosition = new Vector3(x, 300, 0);
			pickUp.Update();
			Console.WriteLine($"held {pickUp.HoldingObject}; bone at {bone.position} in {bone.parent?.name}, kinematic {bone.rigidbody.isKinematic}");
		}
		var dog = GameObject.Find("dogi(Clone)");
		Console.WriteLine($"{dog.name} at {dog.position} turned {dog.rotation}; scuba_dawg gone {GameObject.Find("scuba_dawg") == null}");
	}
}

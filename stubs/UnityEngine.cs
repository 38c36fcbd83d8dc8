// Stands in for the Unity engine: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Removal is immediate here; Unity destroys objects at the end of the frame.
		/// </summary>
		public static void Destroy(Object o) => GameObject.all.Remove(o as GameObject);

		/// <summary>
		/// Unity clones the object and its components; this only makes a bare GameObject named with
		/// a (Clone) suffix.
		/// </summary>
		public static Object Instantiate(Object o, Vector3 position, Quaternion rotation) => new GameObject(o.name + "(Clone)") { position = position, rotation = rotation };
	}

	public class MonoBehaviour : Object {}
	public class GUISkin : Object {}

	public class Texture2D : Object
	{
		public int width, height;
	}

	public class Rigidbody
	{
		public bool isKinematic;
	}

	public class GameObject : Object
	{
		public static List<GameObject> all = new();
		public string tag;
		public Rigidbody rigidbody;
		public Vector3 position;
		public Quaternion rotation;
		public GameObject parent;
		public GameObject gameObject => this;
		public GameObject transform => this;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public static GameObject Find(string name) => all.Find(o => o.name == name);
	}

	public record struct Vector3(float x, float y, float z);
	public record struct Quaternion(float x, float y, float z, float w);
	public record struct Rect(float x, float y, float width, float height);
	public record struct Ray(Vector3 origin);
	public record struct RaycastHit(GameObject transform, Vector3 point);

	public struct Color
	{
		public static Color white;
	}

	public class Debug
	{
		public static void DrawLine(Vector3 start, Vector3 end, Color color) {}
	}

	public class Screen
	{
		public static int width = 800, height = 600;
	}

	public class Input
	{
		public static Vector3 mousePosition;
		public static int buttonDown = -1, buttonUp = -1;

		public static bool GetMouseButtonDown(int button) => button == buttonDown;
		public static bool GetMouseButtonUp(int button) => button == buttonUp;
	}

	public class Camera
	{
		public static Camera main = new();

		public Ray ScreenPointToRay(Vector3 p) => new(new((p.x - Screen.width / 2) / 100, (p.y - Screen.height / 2) / 100, 0));
	}

	public class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			// Picks the nearest object within half a unit of the ray origin instead of testing
			// colliders as Unity does.
			var o = GameObject.all.Where(o => o.position.z > 0 && o.position.z <= distance && Math.Abs(o.position.x - ray.origin.x) <= .5f && Math.Abs(o.position.y - ray.origin.y) <= .5f).OrderBy(o => o.position.z).FirstOrDefault();
			hit = new(o, new(ray.origin.x, ray.origin.y, o?.position.z - .5f ?? 0));
			return o != null;
		}
	}

	public class GUI
	{
		public static GUISkin skin;

		public static void BeginGroup(Rect position) {}
		public static void EndGroup() {}
		public static void Box(Rect position, string text) => Console.WriteLine("Box " + position + " " + text);
		public static void Label(Rect position, Texture2D image) => Console.WriteLine("Label " + position + " " + image.name);
		public static void DrawTexture(Rect position, Texture2D image) => Console.WriteLine("DrawTexture " + position + " " + image.name);
	}
}

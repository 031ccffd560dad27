// Stand-in for the Unity engine: only the types and members that the scripts use, in their plainest working form.
namespace UnityEngine
{
	public class GameObject
	{
		public Rigidbody rigidbody;
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		public Rigidbody rigidbody
		{
			get { return gameObject.rigidbody; }
		}
	}

	public class Rigidbody
	{
		public Vector3 centerOfMass;
	}

	public struct Vector2
	{
		public float x, y;
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public struct Color
	{
		public float r, g, b, a;
	}

	public class GUITexture
	{
		public bool enabled;

		public Color color;

		// Screen rectangle, set by whoever builds the scene.
		public float x, y, width, height;

		public GUITexture guiTexture
		{
			get { return this; }
		}

		public bool HitTest(Vector2 position)
		{
			return enabled && position.x >= x && position.x < x + width && position.y >= y && position.y < y + height;
		}
	}

	public enum TouchPhase
	{
		Began, Moved, Stationary, Ended, Canceled
	}

	public struct Touch
	{
		public Vector2 position;

		public TouchPhase phase;
	}

	public static class Input
	{
		// The touches of the current step, set by whoever plays the engine's part.
		public static Touch[] touches;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}
}

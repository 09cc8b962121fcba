// Plain stand-in for the Unity engine: only what src/ and its host call.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 localPosition { get => position; set => position = value; }
	}

	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

	public enum SystemLanguage { }

	public class Sprite { }

	public class MonoBehaviour
	{
		public Transform transform = new Transform();
		public IEnumerator coroutine;

		public void SendMessage(string methodName) => Call(methodName);

		public void StartCoroutine(string methodName)
		{
			// Runs the coroutine only to its first yield and never resumes it, unlike Unity, which
			// keeps stepping it each frame.
			coroutine = (IEnumerator)Call(methodName);
			coroutine.MoveNext();
		}

		public void StopCoroutine(string methodName) => coroutine = null;

		object Call(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}
}

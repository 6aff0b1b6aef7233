// A plain stand-in for the Unity engine, which can't be had here: only what src/ calls and what runs it.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 zero => new();
	public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	public void Normalize() { if (magnitude > 0) this = this * (1 / magnitude); }
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public override string ToString() => $"({x}, {y}, {z})";
}

public class GameObject
{
	public string tag;
	public Transform transform = new();
}

public class Transform
{
	public Vector3 position;
}

public class MonoBehaviour
{
	static List<MonoBehaviour> scene = new();
	static List<IEnumerator> routines = new();
	public GameObject gameObject = new();
	public Transform transform => gameObject.transform;

	public MonoBehaviour() => scene.Add(this);

	/// <summary>
	/// No match throws here, unlike Unity, which returns null.
	/// </summary>
	public T GetComponent<T>() where T : MonoBehaviour =>
		scene.OfType<T>().First(component => component.gameObject == gameObject);

	public void SendMessage(string name, params object[] args) =>
		GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);

	public static void print(object message) => Console.WriteLine(message);

	/// <summary>
	/// Removes at once, where Unity destroys at the end of the frame.
	/// </summary>
	public static void Destroy(GameObject gameObject) => scene.RemoveAll(component => component.gameObject == gameObject);

	public void StartCoroutine(IEnumerator routine)
	{
		if (routine.MoveNext()) routines.Add(routine);
	}

	public static void Frame()
	{
		Time.time += Time.deltaTime;
		foreach (var behaviour in scene.ToList()) behaviour.SendMessage("Update");
		foreach (var routine in routines.ToList())
			if (((WaitForSeconds)routine.Current).time <= Time.time && !routine.MoveNext()) routines.Remove(routine);
	}
}

public class Rigidbody : MonoBehaviour
{
	public Vector3 velocity;
	public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
}

public class Collider : MonoBehaviour { }

public class Camera
{
	public static Camera main = new();
	public Transform transform = new();
	/// <summary>
	/// No projection here, unlike Unity: just the camera position plus the scaled screen point.
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + new Vector3(position.x, position.y, 1) * position.z;
}

public static class Input
{
	public static Vector3 mousePosition;
}

public static class Time
{
	public static float time, deltaTime = 0.02f;
}

public class WaitForSeconds(float seconds)
{
	public float time = Time.time + seconds;
}

public static class Application
{
	public static void Quit() => Environment.Exit(0);
}

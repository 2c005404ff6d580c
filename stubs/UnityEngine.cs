// A plain stand-in for the Unity engine, which can't run here: only what the scripts in src/ call,
// and the engine's frame (PlayFrame), which the tests and the example call as the engine would.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;

	public Component GetComponent(string type) => gameObject.components.Find(component => component.GetType().Name == type);
}

public class MonoBehaviour : Component
{
	bool started;

	void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

	internal void Play(string name)
	{
		if (!started)
			Call("Start");
		started = true;
		if (name != "Start")
			Call(name);
	}
}

public class GameObject
{
	static List<GameObject> all = new List<GameObject>();
	internal List<Component> components = new List<Component>();
	public bool active = true;
	public Transform transform = new Transform();
	public Renderer renderer => components.OfType<Renderer>().FirstOrDefault();

	public GameObject() => all.Add(this);

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	// No hierarchy is kept, so this object is the whole of it.
	public void SetActiveRecursively(bool state) => active = state;

	// The engine's frame: Start once for each active script, then FixedUpdate, Update and LateUpdate.
	public static void PlayFrame(float time)
	{
		Time.time = time;
		foreach (string name in new[] { "Start", "FixedUpdate", "Update", "LateUpdate" })
			foreach (GameObject gameObject in all)
				foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>())
					if (gameObject.active)
						script.Play(name);
	}
}

public class Transform
{
	public Quaternion localRotation;
}

public class Renderer : Component
{
	public Material material = new Material();
}

public class SpriteRenderer : Renderer
{
}

public class Material
{
	public Vector2 mainTextureOffset, mainTextureScale;
	public Color color = new Color(1, 1, 1, 1);
}

public struct Vector2
{
	public float x, y;

	public Vector2(float x, float y) => (this.x, this.y) = (x, y);
}

public struct Vector3
{
	public float x, y, z;

	public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public struct Color
{
	public float r, g, b, a;

	public Color(float r, float g, float b, float a) => (this.r, this.g, this.b, this.a) = (r, g, b, a);
}

public struct Quaternion
{
	public Vector3 eulerAngles;

	public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
}

public static class Mathf
{
	public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;

	public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);

	public static float PingPong(float t, float length) => length - System.Math.Abs(t - (float)System.Math.Floor(t / (2 * length)) * 2 * length - length);
}

// Set by the engine's side: the tests and the example.
public static class Input
{
	public static bool anyKeyDown;
	public static Vector3 acceleration;
}

public static class Time
{
	public static float time;
}

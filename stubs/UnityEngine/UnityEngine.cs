// Stand-in for the Unity 4 engine, with Engine for the host.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public static class Engine
{
	public static List<GameObject> scene = new();
	public static Action[] levels;
	public static bool quit;
	internal static List<(MonoBehaviour b, string m, float time, float rate)> invokes = new();
	static HashSet<object> started = new(), touching = new();

	public static void Frame(bool fire, float x = -1, float y = -1, string click = null)
	{
		Time.time += 0.02f;
		(Input.wasFire, Input.fire, Input.mouse) = (Input.fire, fire, new Vector2(x, y));
		Send(scene, "Update");
		foreach (var i in invokes.ToArray())
			if (i.time <= Time.time && invokes.Remove(i))
			{
				if (i.rate > 0)
					i.b.InvokeRepeating(i.m, i.rate, i.rate);
				Call(i.b, i.m);
			}
		var colliders = scene.SelectMany(g => g.components.OfType<Collider>()).ToArray();
		foreach (var a in colliders)
			foreach (var c in colliders)
			{
				Vector3 p = a.transform.position, q = c.transform.position;
				if (Math.Abs(p.x - q.x) >= 1 || Math.Abs(p.y - q.y) >= 1 || Math.Abs(p.z - q.z) >= 1)
					touching.Remove((a, c));
				else if (a != c && touching.Add((a, c)))
					Send(new[] { a.gameObject }, "OnTriggerEnter", c);
			}
		Send(scene.Where(g => g.name == click), "OnMouseUp");
		Send(scene, "OnGUI");
		scene.RemoveAll(g => g.death <= Time.time);
	}

	static void Send(IEnumerable<GameObject> objects, string message, params object[] args)
	{
		foreach (var b in objects.ToArray().SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled))
		{
			if (started.Add(b))
			{
				Call(b, "Main");
				Call(b, "Start");
			}
			Call(b, message, args);
		}
	}

	static void Call(MonoBehaviour b, string message, params object[] args) => b.GetType().GetMethod(message)?.Invoke(b, args);
}

public class Object
{
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
	{
		var o = ((Transform)original).gameObject;
		var g = new GameObject(o.name) { tag = o.tag, components = new() };
		o.components.ForEach(c => g.Add((Component)c.MemberwiseClone()));
		(g.transform.position, g.transform.rotation) = (position, rotation);
		return g.transform;
	}

	/// <summary>
	/// Only a GameObject can be destroyed here, and other objects fail the cast, unlike Unity,
	/// which also destroys components and assets.
	/// </summary>
	public static void Destroy(Object obj, float t = 0) => ((GameObject)obj).death ??= Time.time + t;
}

public class GameObject : Object
{
	public string name, tag;
	internal float? death;
	internal List<Component> components = new();

	public GameObject(string name, params Type[] components)
	{
		this.name = name;
		Engine.scene.Add(this);
		foreach (var t in components.Prepend(typeof(Transform)))
			Add((Component)Activator.CreateInstance(t));
	}

	public Transform transform => (Transform)components[0];
	public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	internal Component Add(Component c)
	{
		c.gameObject = this;
		components.Add(c);
		return c;
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Renderer renderer => GetComponent<Renderer>();
	public GUIText guiText => GetComponent<GUIText>();
	public AudioSource audio => GetComponent<AudioSource>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
	public Vector3 position;
	public Quaternion rotation;
	public void Translate(float x, float y, float z) => position = new(position.x + x, position.y + y, position.z + z);
}

public class MonoBehaviour : Component
{
	public bool enabled = true;
	public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0);
	public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.invokes.Add((this, methodName, Time.time + time, repeatRate));
	public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(i => i.b == this && i.m == methodName);
}

public class Collider : Component
{
}

public class Renderer : Component
{
	public Material material = new(), sharedMaterial;
}

public class Material
{
	public Vector2 mainTextureOffset;
}

public class GUIText : Component
{
	public string text;
}

public class AudioSource : Component
{
	public void Play() => Console.WriteLine(gameObject.name + " played");
}

public class GUIStyle
{
}

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z);

public record struct Quaternion(Vector3 eulerAngles)
{
	public static Quaternion identity;
	public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
}

// At 800x480, the menus' size, GUI.matrix is the identity.
public struct Matrix4x4
{
	/// <summary>
	/// Ignores its arguments and returns a default matrix, unlike Unity, which builds a
	/// translate-rotate-scale matrix.
	/// </summary>
	public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new();
}

public record struct Rect(float x, float y, float width, float height)
{
	public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
}

public static class GUI
{
	public static Matrix4x4 matrix;

	public static bool RepeatButton(Rect position, string text, GUIStyle style) => Input.fire && position.Contains(Input.mouse);
	public static bool Button(Rect position, string text, GUIStyle style) => Input.GetButtonUp("Fire1") && position.Contains(Input.mouse);
}

public static class Screen
{
	public static int width = 800, height = 480;
}

public static class Input
{
	internal static bool fire, wasFire;
	internal static Vector2 mouse;
	/// <summary>
	/// Ignores the button name and reports the single fire input, unlike Unity, which reads the
	/// named virtual button.
	/// </summary>
	public static bool GetButton(string buttonName) => fire;
	public static bool GetButtonUp(string buttonName) => wasFire && !fire;
}

public static class Time
{
	public static float time;
}

public static class Random
{
	/// <summary>
	/// Max is excluded here, since NextSingle stays below one, while Unity's float Range can return
	/// max.
	/// </summary>
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Debug
{
	public static void LogError(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs
{
	/// <summary>
	/// Values live only in memory for the process, unlike Unity, which saves them between runs.
	/// </summary>
	static Dictionary<string, int> prefs = new();
	public static int GetInt(string key) => prefs.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => prefs[key] = value;
}

public static class Application
{
	public static int loadedLevel;

	public static void LoadLevel(int index)
	{
		Engine.scene.Clear();
		Engine.invokes.Clear();
		Engine.levels[loadedLevel = index]();
	}

	public static void Quit() => Engine.quit = true;
	/// <summary>
	/// Prints the URL instead of opening it in a browser as Unity does.
	/// </summary>
	public static void OpenURL(string url) => Console.WriteLine(url);
}

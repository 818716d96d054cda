// Plain stand-in for Unity, with the frame loop in Time; it writes a line for what Unity would show or play.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Reflection;
using static System.Console;
namespace UnityEngine;

public struct Vector2(float x, float y) {
	public float x = x, y = y;
	public static implicit operator Vector2(Vector3 v) => new(v.X, v.Y);
	public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}
public struct Quaternion { public static Quaternion identity; }
public struct Color { public float a; }
/// <summary>
/// The stub's color can only be set and only prints the alpha; Unity's can also be read.
/// </summary>
public class Material { public Color color { set => WriteLine("alpha " + value.a); } }
public record WaitForSeconds(float seconds);

public static class Time {
	public static float time, deltaTime;
	static readonly List<(float due, GameObject owner, IEnumerator routine)> waiting = [];
	internal static void Run(IEnumerator routine, GameObject owner) {
		if (owner.activeSelf && routine.MoveNext()) waiting.Add((time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), owner, routine));
	}
	public static void Step(float dt) {
		time += deltaTime = dt;
		foreach (var w in waiting.ToArray())
			if (w.due <= time) {
				waiting.Remove(w);
				Run(w.routine, w.owner);
			}
	}
}

public class GameObject {
	public string name, tag;
	public bool activeSelf = true;
	public readonly Transform transform;
	internal readonly List<Component> components = [];
	public GameObject(string name) {
		this.name = name;
		transform = new() { gameObject = this };
	}
	public T AddComponent<T>() where T : Component, new() {
		var c = new T { gameObject = this };
		components.Add(c);
		if (c is MonoBehaviour m) Time.Run(m.Life(), this);
		return c;
	}
	public void SetActive(bool value) {
		activeSelf = value;
		WriteLine(name + (value ? " shown" : " hidden"));
	}
	public void SendMessage(string method, object value = null) {
		foreach (var c in components) c.Call(method, value);
	}
}

public class Component {
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public bool CompareTag(string tag) => gameObject.tag == tag;
	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Only non-public instance methods are found, so a public Start, Update or handler is never
	/// called, unlike Unity; a missing method is skipped silently.
	/// </summary>
	internal void Call(string method, object value = null) =>
		GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, value == null ? null : [value]);
}
public class Transform : Component {
	public Vector3 position { get; set { field = value; WriteLine($"{gameObject.name} at {value}"); } }
}
public class Collider2D : Component { }
public class Renderer : Component { public Material material = new(); }
public class AudioSource : Component { public void Play() => WriteLine("play " + gameObject.name); }

public class MonoBehaviour : Component {
	public void StartCoroutine(IEnumerator routine) => Time.Run(routine, gameObject);
	/// <summary>
	/// This stub only prints and returns nothing, unlike Unity, which clones the object and returns
	/// the copy.
	/// </summary>
	public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => WriteLine($"spawn {original.name} at {position}");
	public static void Destroy(GameObject obj, float t = 0) => Time.Run(Die(obj, t), obj);
	static IEnumerator Die(GameObject obj, float t) {
		yield return new WaitForSeconds(t);
		WriteLine("destroy " + obj.name);
		obj.activeSelf = false;
	}
	internal IEnumerator Life() {
		yield return null;
		Call("Start");
		for (;;) {
			Call("Update");
			yield return null;
		}
	}
}

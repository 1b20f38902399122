// Stand-in for the Unity engine: what the scripts call, and a frame loop for the example.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape }

public static class Input
{
	public static KeyCode? pressed;
	public static bool GetKeyDown(KeyCode key) => pressed == key;
}

public static class Application
{
	public static bool quit;
	public static void Quit() => quit = true;
}

public static class Time { public static float time; }

public record WaitForSeconds(float seconds);

public class Transform
{
	public GameObject gameObject;
	public List<Transform> children = new();
	public Transform Find(string name) => children.Find(t => t.gameObject.name == name);
}

public class GameObject
{
	public string name;
	public bool activeSelf;
	public Transform transform = new();
	internal List<MonoBehaviour> components = new();

	public GameObject(string name) { this.name = name; transform.gameObject = this; }
	public void SetActive(bool value) => activeSelf = value;
	public MonoBehaviour GetComponent(string type) => components.Find(c => c.GetType().Name == type);

	public void AddComponent<T>() where T : MonoBehaviour, new() => components.Add(new T { gameObject = this });

	public void PlayFrame(float seconds)
	{
		Time.time += seconds;
		foreach (var component in components.ToArray())
			if (components.Contains(component)) component.Play();
		Input.pressed = null;
	}
}

public class MonoBehaviour
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	bool started;
	Dictionary<IEnumerator, float> waiting = new();

	internal void Play()
	{
		if (!started) Call("Start");
		started = true;
		Call("Update");
		foreach (var (routine, time) in new Dictionary<IEnumerator, float>(waiting))
			if (time <= Time.time && waiting.Remove(routine)) StartCoroutine(routine);
	}

	void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

	public void SendMessage(string method)
	{
		foreach (var component in gameObject.components.ToArray()) component.Call(method);
	}

	public void StartCoroutine(IEnumerator routine)
	{
		// Unlike Unity, which also accepts null and other yield values, this stub only handles
		// WaitForSeconds and throws on anything else.
		if (routine.MoveNext()) waiting[routine] = Time.time + ((WaitForSeconds)routine.Current).seconds;
	}

	public MonoBehaviour GetComponent(string type) => gameObject.GetComponent(type);
	/// <summary>
	/// Removes the component at once, unlike Unity, which delays destruction until after the
	/// current Update loop.
	/// </summary>
	public static void Destroy(MonoBehaviour component) => component.gameObject.components.Remove(component);
}

// A plain stand-in for the Unity engine, which hosts the game's scripts and is not rebuilt here: only the
// members that the scripts and the start call, each doing its work on the scene held in memory.
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public bool active = true;
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(o => o.name == name);

		public void SetActive(bool value) => active = value;

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		// Calls the named method, public or not, on each component that has it.
		public void SendMessage(string method)
		{
			foreach (Component c in components)
				c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class GUITexture : Component
	{
		public bool enabled;
		public RectangleF pixelInset;

		public bool HitTest(PointF position) => pixelInset.Contains(position);
	}

	public enum TouchPhase
	{
		Began
	}

	public struct Touch
	{
		public TouchPhase phase;
		public PointF position;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static int touchCount => touches.Length;

		public static Touch GetTouch(int index) => touches[index];
	}

	// Held in memory: a key never set reads 0.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> saved = new Dictionary<string, int>();

		public static int GetInt(string key) => saved.GetValueOrDefault(key);

		public static void SetInt(string key, int value) => saved[key] = value;
	}

	public static class Time
	{
		public static float time;
		public static float timeScale = 1;
	}

	public static class Application
	{
		// The scene to load at the end of this frame, or null.
		public static string levelToLoad;

		public static void LoadLevel(string name) => levelToLoad = name;
	}
}

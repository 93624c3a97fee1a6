// Stand-in for the Unity engine: it draws and plays nothing, and prints what a player would see or hear.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		public static T FindObjectOfType<T>() where T : Object { return scene.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>().FirstOrDefault(); }
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Canvas : Component
	{
	}

	public class RectTransform : Component
	{
		public Vector2 anchorMin, anchorMax;
	}

	public class AudioSource : Component
	{
		public void Play() { Debug.Log(gameObject.name + " plays"); }
	}

	public class GameObject : Object
	{
		public string name;
		public bool activeSelf = true;
		public List<Component> components = new List<Component>();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		/// <summary>
		/// Unity calls Awake on a new component of an active object, but this stub calls nothing.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() { T component = new T { gameObject = this }; components.Add(component); return component; }
		public void SetActive(bool value) { if(value != activeSelf) Debug.Log(name + (value ? " shown" : " hidden")); activeSelf = value; }
		/// <summary>
		/// A method that no component has is skipped silently here, while Unity's SendMessage by
		/// default logs a no-receiver error.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach(Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public static class Time
	{
		public static float timeScale { set { Debug.Log("time scale " + value); } }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
	}

	public static class Application
	{
		public static void OpenURL(string url) { Debug.Log("open " + url); }
	}

	public static class Social
	{
		public static void ShowAchievementsUI() { Debug.Log("achievements screen"); }
	}
}

namespace UnityEngine.Audio
{
	public class AudioMixer : Object
	{
		public void SetFloat(string name, float value) { Debug.Log(name + " " + value); }
	}
}

namespace UnityEngine.UI
{
	public class Button : Component
	{
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		public class ButtonClickedEvent
		{
			System.Action listeners;
			public void AddListener(System.Action listener) { listeners += listener; }
			public void Invoke() { listeners?.Invoke(); }
		}
	}
}

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static void CustomEvent(string eventName) { Debug.Log("analytics " + eventName); }
	}
}

// A plain stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts in src
// call, and the few that the host side (a scene, the player loop, the mouse) uses to set them going.
// No rendering, physics, scene files, build-settings scene list or tag list.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp(t, 0, 1);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public override string ToString() => FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
	}

	public struct Bounds
	{
		public Vector3 size;
	}

	public class GameObject
	{
		readonly List<Component> components = new List<Component>();

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }

		public GameObject() { transform = AddComponent<Transform>(); }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		/// <summary>The host's way to run Start once and Update each frame on every component.</summary>
		public void SendMessage(string methodName)
		{
			foreach (var component in components.ToArray())
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(component, null);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public bool CompareTag(string tag) => gameObject.tag == tag;
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Vector3 eulerAngles { get; private set; }

		public void Rotate(float xAngle, float yAngle, float zAngle) =>
			eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
	}

	public class Camera : Behaviour
	{
		static readonly List<Camera> cameras = new List<Camera>();

		public Camera() { cameras.Add(this); }

		public static Camera main => cameras.FirstOrDefault(camera => camera.CompareTag("MainCamera"));
	}

	public class BoxCollider : Component
	{
		public Vector3 size { get; set; } = new Vector3(1, 1, 1);
		public Bounds bounds => new Bounds { size = size };
	}

	/// <summary>The mouse: the host sets which buttons are held and how far each axis moved this frame.</summary>
	public static class Input
	{
		public static readonly HashSet<int> mouseButtonsHeld = new HashSet<int>();
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static bool GetMouseButton(int button) => mouseButtonsHeld.Contains(button);
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	}

	public static class Application
	{
		public static event Action quitting;

		public static void Quit() => quitting?.Invoke();
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		static Scene activeScene;

		public static void LoadScene(string sceneName) => activeScene = new Scene { name = sceneName };
		public static Scene GetActiveScene() => activeScene;
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		UnityAction calls;

		public void AddListener(UnityAction call) => calls += call;
		public void Invoke() => calls?.Invoke();
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
	}

	public class Image : MonoBehaviour { }
}

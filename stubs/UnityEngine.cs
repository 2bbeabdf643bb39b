// A plain stand-in for the Unity engine, not Unity itself: only the members that src/ and
// example/Program.cs call, so that the scripts build and run outside the Unity player.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class AudioClip {
		public string name;
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool isPlaying;

		// The stand-in for the speaker: says what it plays.
		public void Play() {
			isPlaying = true;
			Console.WriteLine("playing " + clip.name);
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	public class GameObject {
		List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		// Calls the method, public or private, on each component that has it, as Unity does with Awake and Start.
		public void SendMessage(string methodName) {
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke(component, null);
		}
	}

	// Not acted on: the scene adds the AudioSource itself, as a Unity scene lists it.
	public class RequireComponent : Attribute {
		public RequireComponent(Type type) {
		}
	}

	public enum RuntimePlatform { Android, IPhonePlayer }

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.Android;
	}
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement { }

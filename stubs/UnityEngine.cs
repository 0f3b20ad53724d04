// Stand-in for the Unity engine's API (namespace UnityEngine): only the members that src/ calls,
// plus what example/, the engine's part, feeds it. Unity itself cannot be had here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name { get; set; }

		/// <summary>
		/// Puts a copy of the original's object, with a copy of each of its components, into the
		/// scene at the position and rotation given, named "name(Clone)".
		/// </summary>
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Component {
			GameObject copia = new GameObject (original.gameObject.name + "(Clone)");
			copia.tag = original.gameObject.tag;
			copia.active = original.gameObject.active;
			foreach (Component componente in original.gameObject.components.Where (c => !(c is Transform))) {
				Component otro = (Component)componente.MemberwiseClone ();
				otro.gameObject = copia;
				copia.components.Add (otro);
			}
			copia.transform.position = position;
			copia.transform.rotation = rotation;
			return copia.GetComponent<T> ();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}

		public bool CompareTag (string tag) {
			return gameObject.tag == tag;
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		/// <summary>
		/// The objects of the current scene, in the order they were made. The engine's part clears
		/// it when it loads a level.
		/// </summary>
		public static readonly List<GameObject> scene = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public bool active = true;
		public Transform transform { get; }

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			scene.Add (this);
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component, new() {
			T componente = new T ();
			componente.gameObject = this;
			components.Add (componente);
			return componente;
		}

		/// <summary>
		/// Only active objects are found; null when none carries the tag.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) {
			return scene.Find (o => o.active && o.tag == tag);
		}

		public static GameObject FindWithTag (string tag) {
			return FindGameObjectWithTag (tag);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void Rotate (Vector3 eulers) {
			rotation = rotation * Quaternion.Euler (eulers.x, eulers.y, eulers.z);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }

		/// <summary>
		/// Turns z degrees around z, then x around x, then y around y.
		/// </summary>
		public static Quaternion Euler (float x, float y, float z) {
			return Eje (y, 0, 1, 0) * Eje (x, 1, 0, 0) * Eje (z, 0, 0, 1);
		}

		static Quaternion Eje (float grados, float ex, float ey, float ez) {
			double mitad = grados * Math.PI / 360;
			float seno = (float)Math.Sin (mitad);
			return new Quaternion (ex * seno, ey * seno, ez * seno, (float)Math.Cos (mitad));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		/// <summary>
		/// The angles that Euler takes back to this rotation, each from 0 to 360.
		/// </summary>
		public Vector3 eulerAngles {
			get {
				return new Vector3 (
					Grados (Math.Asin (Math.Clamp (2 * (w * x - y * z), -1, 1))),
					Grados (Math.Atan2 (2 * (w * y + x * z), 1 - 2 * (x * x + y * y))),
					Grados (Math.Atan2 (2 * (w * z + x * y), 1 - 2 * (x * x + z * z))));
			}
		}

		static float Grados (double radianes) {
			return (float)((radianes * 180 / Math.PI + 360) % 360);
		}
	}

	public class SpriteRenderer : Component {
		public string sortingLayerName = "Default";
	}

	public class Rigidbody2D : Component {
	}

	public class AudioClip : Object {
	}

	/// <summary>
	/// Play writes "play clip" on standard output in place of the sound device.
	/// </summary>
	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop, playOnAwake = true, isPlaying;
		public float volume = 1;

		public void Play () {
			isPlaying = true;
			Console.WriteLine ("play " + clip.name);
		}
	}

	public enum KeyCode { A = 97, C = 99, D = 100, S = 115 }

	public static class Input {
		/// <summary>
		/// The keys that went down in the current frame; the engine's part fills it before each frame.
		/// </summary>
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();

		public static bool anyKeyDown { get { return keysDown.Count > 0; } }

		public static bool GetKeyDown (KeyCode key) {
			return keysDown.Contains (key);
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Application {
		/// <summary>
		/// The level last asked for; the engine's part switches to it after the frame.
		/// </summary>
		public static string levelToLoad;

		public static void LoadLevel (string name) {
			levelToLoad = name;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}

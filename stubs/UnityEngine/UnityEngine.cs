// Stand-in for the Unity engine: only what the scripts call; no physics, rendering or sound.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () => "(" + x + ", " + y + ", " + z + ")";
	}
	public class Object {
		/// <summary>
		/// Only a null reference is false here; Unity also treats destroyed objects as false.
		/// </summary>
		public static implicit operator bool (Object o) => o != null;
	}
	public class Transform { public Vector3 position; }
	public class GameObject : Object {
		public static List<GameObject> all = new ();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new ();
		public List<Component> components = new ();
		public GameObject (string name) { this.name = name; all.Add (this); }
		public void SetActive (bool value) { activeSelf = value; }
		public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter> ();
		public static GameObject Find (string name) => all.Find (o => o.name == name && o.activeSelf);
		public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody> ();
		public AudioSource audio => gameObject.GetComponent<AudioSource> ();
	}
	public class MonoBehaviour : Component {
		static List<(float due, MonoBehaviour behaviour, string method)> invokes = new ();
		static float time;
		bool started;
		public void Invoke (string methodName, float seconds) { invokes.Add ((time + seconds, this, methodName)); }
		static void call (object o, string method, params object[] args) { o.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (o, args); }
		static List<MonoBehaviour> shown () => GameObject.all.Where (o => o.activeSelf).SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		public static void frame () {
			time += Time.deltaTime;
			foreach (var b in shown ().Where (b => !b.started)) call (b, "Awake");
			foreach (var b in shown ().Where (b => !b.started)) { b.started = true; call (b, "Start"); }
			foreach (var b in shown ()) call (b, "Update");
			foreach (var i in invokes.Where (i => i.due <= time).ToList ()) { invokes.Remove (i); call (i.behaviour, i.method); }
			Input.button = null;
		}
		public static void collide (GameObject a, GameObject b) { hit (a, b); hit (b, a); }
		static void hit (GameObject a, GameObject b) { foreach (var c in a.components.OfType<MonoBehaviour> ()) call (c, "OnCollisionEnter", new Collision { gameObject = b }); }
	}
	public class Rigidbody : Component {
		public Vector3 angularVelocity;
		public bool asleep;
		public void AddTorque (float x, float y, float z) { angularVelocity = new Vector3 (angularVelocity.x + x, angularVelocity.y + y, angularVelocity.z + z); }
		public void Sleep () { asleep = true; }
		public void WakeUp () { asleep = false; }
	}
	public class ParticleEmitter : Component { public bool emit; }
	public class AudioClip : Object {}
	public class AudioSource : Component {
		public AudioClip clip;
		public bool played;
		public void Play () { played = gameObject.activeSelf; }
		/// <summary>
		/// The one-shot object is never removed here, so it stays in GameObject.all and in the
		/// printed list; Unity destroys it once the clip ends.
		/// </summary>
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { var a = new GameObject ("One shot audio").AddComponent<AudioSource> (); a.transform.position = position; a.clip = clip; a.Play (); }
	}
	public class Collision { public GameObject gameObject; }
	public static class Input {
		public static Dictionary<string, float> axes = new ();
		public static string button;
		/// <summary>
		/// An axis never set gives 0 in this stub, while Unity throws for an axis not defined in
		/// its input settings.
		/// </summary>
		public static float GetAxis (string axisName) => axes.GetValueOrDefault (axisName);
		public static bool GetButtonDown (string buttonName) => button == buttonName;
	}
	public static class Time { public static float deltaTime = 0.02f; }
	public static class Random { public static float value => System.Random.Shared.NextSingle (); }
	public static class Debug { public static void Log (object message) { System.Console.WriteLine (message); } }
}

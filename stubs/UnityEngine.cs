// Stands in for Unity and DOTween: nothing is drawn or heard; PlayerPrefs are environment variables.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public string tag;
		public bool activeSelf = true;
		List<Component> components = new ();
		public void SetActive (bool value) { activeSelf = value; }
		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			component.SendMessage ("Awake");
			// In this stub, Start runs here right after Awake, unlike Unity, which waits to call
			// Start until just before the component's first frame update.
			component.SendMessage ("Start");
			return component;
		}
		public T GetComponent<T> () where T : Component { return (T)components.Find (c => c is T); }
	}
	public class Component {
		public GameObject gameObject;
		/// <summary>
		/// This stub finds only non-public instance methods, so a public method with that name is
		/// skipped, unlike Unity's SendMessage, which also calls public ones.
		/// </summary>
		public void SendMessage (string methodName, params object[] args) { GetType ().GetMethod (methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (this, args); }
	}
	public class MonoBehaviour : Component {
		static List<(float time, Component target, string method)> calls = new ();
		public void Invoke (string methodName, float time) { calls.Add ((Time.time + time, this, methodName)); }
		public static void Step (float seconds) {
			Time.time += seconds;
			foreach (var call in calls.FindAll (c => c.time <= Time.time)) {
				calls.Remove (call);
				call.target.SendMessage (call.method);
			}
		}
	}
	public static class Time { public static float time; }
	public class Collider2D : Component {}
	public class AudioSource : Component {
		public bool isPlaying;
		public void Play () { isPlaying = true; }
		public void Pause () { isPlaying = false; }
	}
	public class SpriteRenderer : Component { public Material material = new (); }
	public class Material {}
	public enum Color { red }
	public static class PlayerPrefs {
		public static int GetInt (string key, int defaultValue) { return int.TryParse (System.Environment.GetEnvironmentVariable (key), out int value) ? value : defaultValue; }
	}
}

namespace DG.Tweening {
	using UnityEngine;
	public class Tween { public Tween SetLoops (int loops) { return this; } }
	public static class Extensions {
		public static Tween DOColor (this Material material, Color color, float duration) { return new Tween (); }
	}
}

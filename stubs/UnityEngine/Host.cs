// Stands in for the Unity engine's own loop, which cannot be had here. Host is the stand-in's own
// class: what plays the engine's part (example/, tests/) calls it to run frames, click and touch
// triggers. The engine's log goes to standard output, a line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Host {
		class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		internal static Vector2? click;
		internal static string levelToLoad;
		static double time;

		public static void Frames (int count, float seconds) {
			for (int i = 0; i < count; i++)
				Frame(seconds);
		}

		/// <summary>
		/// One frame, in the engine's order: Start for new scripts, Update, coroutines, rigidbody
		/// motion, LateUpdate, OnPreCull on camera objects, OnGUI; then a level loaded in it ends the
		/// scene.
		/// </summary>
		public static void Frame (float seconds) {
			Time.deltaTime = seconds;
			time += seconds;
			List<MonoBehaviour> scripts = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour script in scripts.FindAll(s => !s.started)) {
				script.started = true;
				Call(script, "Start", null);
			}
			Send(scripts, "Update");
			foreach (Routine routine in routines.FindAll(r => r.resumeAt <= time))
				Step(routine);
			foreach (GameObject o in objects) {
				Rigidbody body = o.GetComponent<Rigidbody>();
				if (body != null)
					o.transform.position += body.velocity * seconds;
			}
			Send(scripts, "LateUpdate");
			Send(scripts.FindAll(s => s.camera != null), "OnPreCull");
			Send(scripts, "OnGUI");
			click = null;
			if (levelToLoad != null)
				Reset();
		}

		/// <summary>
		/// A click at that screen point, from the top left, for the next frame's GUI.
		/// </summary>
		public static void Click (float x, float y) {
			click = new Vector2(x, y);
		}

		/// <summary>
		/// other's collider enters trigger, whose scripts get OnTriggerEnter.
		/// </summary>
		public static void Enter (GameObject trigger, GameObject other) {
			trigger.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
		}

		/// <summary>
		/// Ends the scene: its objects and coroutines go. Static fields stay, as in the engine.
		/// </summary>
		public static void Reset () {
			foreach (GameObject o in objects)
				o.destroyed = true;
			objects.Clear();
			routines.Clear();
			levelToLoad = null;
		}

		internal static void Log (string line) {
			Console.WriteLine(line);
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body) {
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			Step(routine);
		}

		static void Step (Routine routine) {
			if (routine.owner.gameObject.destroyed || !routine.body.MoveNext()) {
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.resumeAt = time + (wait != null ? wait.seconds : 0);
		}

		static void Send (List<MonoBehaviour> scripts, string method) {
			foreach (MonoBehaviour script in scripts)
				Call(script, method, null);
		}

		/// <summary>
		/// A script's exception is logged, as the engine does, and the frame goes on.
		/// </summary>
		internal static void Call (MonoBehaviour script, string method, object value) {
			MethodInfo message = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (message == null || script.gameObject.destroyed)
				return;
			try {
				message.Invoke(script, message.GetParameters().Length == 0 ? null : new[] { value });
			} catch (TargetInvocationException e) {
				Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}
}

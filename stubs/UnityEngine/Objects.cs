// Stands in for the Unity engine's objects and components, which cannot be had here: only what the
// scripts in src/ call, and what the host (Host.cs) needs to drive them. It renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine {
	public class Object {
		public string name;

		public override string ToString () {
			return name;
		}

		/// <summary>
		/// Takes a GameObject out of the scene at once: its scripts get no more messages.
		/// </summary>
		public static void Destroy (Object obj) {
			GameObject gameObject = (GameObject)obj;
			gameObject.destroyed = true;
			Host.objects.Remove(gameObject);
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;

		public GameObject (string name) {
			this.name = name;
			AddComponent(typeof(Transform));
			Host.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public static GameObject Find (string name) {
			return Host.objects.Find(o => o.name == name);
		}

		public Component AddComponent (Type componentType) {
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent (Type type) {
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T> () where T : Component {
			return (T)GetComponent(typeof(T));
		}

		/// <summary>
		/// Calls the method of that name, private ones too, on each script of this object.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components.ToArray())
				if (component is MonoBehaviour)
					Host.Call((MonoBehaviour)component, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Animation animation { get { return gameObject.animation; } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }
		public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
		public Camera camera { get { return gameObject.GetComponent<Camera>(); } }
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public static void print (object message) {
			Host.Log(message.ToString());
		}

		public void StartCoroutine (IEnumerator routine) {
			Host.StartCoroutine(this, routine);
		}
	}

	public enum Space { World, Self }

	public class Transform : Component {
		public Vector3 position;
		internal N.Quaternion rotation = N.Quaternion.Identity;

		public Vector3 forward {
			get { return N.Vector3.Transform(N.Vector3.UnitZ, rotation); }
			set {
				N.Vector3 z = N.Vector3.Normalize(value);
				N.Vector3 x = N.Vector3.Normalize(N.Vector3.Cross(N.Vector3.UnitY, z));
				N.Vector3 y = N.Vector3.Cross(z, x);
				rotation = N.Quaternion.CreateFromRotationMatrix(new N.Matrix4x4(x.X, x.Y, x.Z, 0, y.X, y.Y, y.Z, 0, z.X, z.Y, z.Z, 0, 0, 0, 0, 1));
			}
		}

		public void Translate (Vector3 translation) {
			position += (Vector3)N.Vector3.Transform(translation, rotation);
		}

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			Rotate(new Vector3(xAngle, yAngle, zAngle), Space.Self);
		}

		/// <summary>
		/// Turns by Euler angles in degrees, in the engine's order: about z, then x, then y.
		/// </summary>
		public void Rotate (Vector3 eulers, Space relativeTo) {
			N.Quaternion turn = Turn(N.Vector3.UnitY, eulers.y) * Turn(N.Vector3.UnitX, eulers.x) * Turn(N.Vector3.UnitZ, eulers.z);
			rotation = relativeTo == Space.Self ? rotation * turn : turn * rotation;
		}

		static N.Quaternion Turn (N.Vector3 axis, float degrees) {
			return N.Quaternion.CreateFromAxisAngle(axis, degrees * Mathf.PI / 180);
		}
	}

	/// <summary>
	/// A body of mass 1: a force adds to its velocity, and each frame moves it by velocity × deltaTime.
	/// </summary>
	public class Rigidbody : Component {
		public Vector3 velocity;

		public void AddForce (Vector3 force) {
			velocity += force;
		}
	}

	public struct Bounds {
		public Vector3 extents;
	}

	public class Collider : Component {
		public Bounds bounds = new Bounds { extents = new Vector3(0.5f, 0.5f, 0.5f) };
	}

	public class AnimationState {
		public float speed = 1;
	}

	public class Animation : Component {
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name] {
			get {
				AnimationState state;
				if (!states.TryGetValue(name, out state))
					states[name] = state = new AnimationState();
				return state;
			}
		}

		public bool Play (string animation) {
			Host.Log("Play " + animation + " on " + gameObject.name);
			return true;
		}
	}

	public class Camera : Component {
		Matrix4x4? projection;

		/// <summary>
		/// At first a perspective one, in the engine's convention: 60° field of view, the screen's
		/// aspect, near 0.3, far 1000, camera space z from -near to -far giving depth -1 to 1.
		/// </summary>
		public Matrix4x4 projectionMatrix {
			get {
				if (projection != null)
					return projection.Value;
				float near = 0.3f, far = 1000, f = 1 / (float)Math.Tan(Math.PI / 6), aspect = (float)Screen.width / Screen.height;
				return new Matrix4x4(new N.Matrix4x4(f / aspect, 0, 0, 0, 0, f, 0, 0, 0, 0, (far + near) / (near - far), -1, 0, 0, 2 * far * near / (near - far), 0));
			}
			set { projection = value; }
		}

		/// <summary>
		/// The inverse of the camera's transform, with z negated: the camera looks down -z.
		/// </summary>
		public Matrix4x4 worldToCameraMatrix {
			get {
				N.Matrix4x4 world = N.Matrix4x4.CreateFromQuaternion(transform.rotation) * N.Matrix4x4.CreateTranslation(transform.position), inverse;
				N.Matrix4x4.Invert(world, out inverse);
				return new Matrix4x4(inverse * N.Matrix4x4.CreateScale(1, 1, -1));
			}
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		public RequireComponent (Type requiredComponent) {
		}
	}
}

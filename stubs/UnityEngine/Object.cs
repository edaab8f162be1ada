// Stand-in for the Unity engine (a host program that is not rebuilt here): its scene graph of
// objects, components and transforms, plain and 2D, run frame by frame by Player.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>Base of everything in a scene; Destroy and Instantiate act on it.</summary>
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static void Destroy (Object obj) { Destroy (obj, 0f); }

		/// <summary>Takes effect at the end of the frame, or of the frame t seconds on.</summary>
		public static void Destroy (Object obj, float t)
		{
			if (obj == null) return;
			Player.destroys.Add (new KeyValuePair<Object, float> (obj, Player.time + t));
		}

		/// <summary>Clones a GameObject with its children and components as "NAME(Clone)".</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Clone (null);
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.localRotation = rotation;
			return copy;
		}
	}

	/// <summary>A scene object: name, tag, active flag, a transform and components.</summary>
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		readonly Transform ownTransform;
		bool active = true;
		public string tag = "Untagged";

		public GameObject (string name, params Type[] components)
		{
			this.name = name;
			ownTransform = new Transform ();
			ownTransform.gameObject = this;
			Player.objects.Add (this);
			foreach (Type type in components) AddComponent (type);
		}

		public Transform transform { get { return ownTransform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive (bool value) { active = value; }

		public T GetComponent<T> () where T : class
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}

		/// <summary>Adds the component, first adding any [RequireComponent] type it lacks.</summary>
		internal Component AddComponent (Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes (typeof(RequireComponent), true))
				if (!components.Any (c => need.m_Type0.IsInstanceOfType (c))) AddComponent (need.m_Type0);
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		/// <summary>The first active object of that name, active through its parents.</summary>
		public static GameObject Find (string name)
		{
			return Player.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}

		/// <summary>Calls the named method on every MonoBehaviour of this object, private ones too.</summary>
		public void SendMessage (string methodName)
		{
			SendMessage (methodName, null);
		}

		/// <summary>The same, handing the method the value when one is given.</summary>
		public void SendMessage (string methodName, object value)
		{
			if (!activeInHierarchy) return;
			bool heard = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ().ToList ())
				heard |= value == null ? Player.Call (behaviour, methodName) : Player.Call (behaviour, methodName, value);
			if (!heard) Player.Print ("SendMessage " + methodName + " has no receiver!");
		}

		internal GameObject Clone (Transform parent)
		{
			GameObject copy = new GameObject (name);
			copy.tag = tag;
			copy.active = active;
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component component in components) {
				Component twin = component.Copy ();
				twin.gameObject = copy;
				copy.components.Add (twin);
			}
			foreach (Transform child in transform.children.ToList ()) child.gameObject.Clone (copy.transform);
			return copy;
		}
	}

	/// <summary>A part of a GameObject.</summary>
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> () where T : class { return gameObject.GetComponent<T> (); }

		internal virtual Component Copy () { return (Component)MemberwiseClone (); }
	}

	/// <summary>A component that can be switched off.</summary>
	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>A script: Start, Update and messages are called on it by name.</summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override Component Copy ()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy ();
			copy.started = false;
			return copy;
		}

		public void Invoke (string methodName, float time)
		{
			Player.invokes.Add (new Player.Timer { behaviour = this, method = methodName, due = Player.time + time });
		}

		/// <summary>Runs the routine up to its first yield now, and on from there as Player's time passes.</summary>
		public Coroutine StartCoroutine (IEnumerator routine)
		{
			Player.Timer timer = new Player.Timer { behaviour = this, routine = routine, due = Player.time };
			Player.Step (timer);
			return new Coroutine ();
		}
	}

	/// <summary>What StartCoroutine hands back.</summary>
	public class Coroutine { }

	/// <summary>Position, rotation (z) and scale, local to the parent; world values are worked out.</summary>
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				float turn = rotationZ;
				if (parentTransform != null) parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null) value.children.Add (this);
				position = world;
				rotationZ = turn;
			}
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild (int index) { return children [index]; }

		/// <summary>The child of that name, active or not; null when there is none.</summary>
		public Transform Find (string name) { return children.FirstOrDefault (c => c.name == name); }

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.TransformPoint (localPosition); }
			set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint (value); }
		}

		/// <summary>World z-rotation in degrees.</summary>
		internal float rotationZ {
			get { return localRotation.eulerAngles.z + (parentTransform == null ? 0f : parentTransform.rotationZ); }
			set { localRotation = Quaternion.Euler (0f, 0f, value - (parentTransform == null ? 0f : parentTransform.rotationZ)); }
		}

		internal Vector3 lossyScale {
			get {
				Vector3 up = parentTransform == null ? new Vector3 (1f, 1f, 1f) : parentTransform.lossyScale;
				return new Vector3 (up.x * localScale.x, up.y * localScale.y, up.z * localScale.z);
			}
		}

		Vector3 TransformPoint (Vector3 point)
		{
			Vector3 scale = lossyScale;
			return position + Turn (new Vector3 (point.x * scale.x, point.y * scale.y, point.z * scale.z), rotationZ);
		}

		Vector3 InverseTransformPoint (Vector3 point)
		{
			Vector3 scale = lossyScale;
			Vector3 turned = Turn (point - position, -rotationZ);
			return new Vector3 (Divide (turned.x, scale.x), Divide (turned.y, scale.y), Divide (turned.z, scale.z));
		}

		static float Divide (float value, float by) { return by == 0f ? 0f : value / by; }

		static Vector3 Turn (Vector3 point, float degrees)
		{
			double rad = degrees * Math.PI / 180.0;
			float cos = (float)Math.Cos (rad), sin = (float)Math.Sin (rad);
			return new Vector3 (point.x * cos - point.y * sin, point.x * sin + point.y * cos, point.z);
		}
	}

	/// <summary>Marks a component type that needs another on its object; AddComponent adds it.</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type m_Type0;
		public RequireComponent (Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	/// <summary>A coroutine's wait, in Player's time.</summary>
	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
}

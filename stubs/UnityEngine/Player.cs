// Stand-in for the Unity player's frame loop (part of the Unity engine stand-in): simulated time in
// fixed steps, Start and Update, Invoke and coroutines, 2D triggers, deferred destroys, level loads,
// and the player's taps and drags. The host (example/) and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		/// <summary>Seconds of simulated time a frame.</summary>
		public const float step = 1f / 60f;
		/// <summary>Frames a drag takes from press to release point.</summary>
		public const int dragSteps = 10;

		internal static float time;
		internal static int pendingLevel = -1;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Timer> invokes = new List<Timer> ();
		internal static readonly List<Timer> routines = new List<Timer> ();
		internal static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>> ();
		static HashSet<Tuple<Collider2D, Collider2D>> touching = new HashSet<Tuple<Collider2D, Collider2D>> ();

		/// <summary>The layout builder of each level number.</summary>
		public static readonly Dictionary<int, Action> levels = new Dictionary<int, Action> ();
		/// <summary>Script exceptions printed so far.</summary>
		public static int exceptions;
		/// <summary>Where console lines go.</summary>
		public static Action<string> Print = Console.WriteLine;

		internal class Timer
		{
			public MonoBehaviour behaviour;
			public string method;
			public IEnumerator routine;
			public float due;
		}

		/// <summary>Ends every object and builds the layout registered for the level.</summary>
		public static void Load (int level)
		{
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear ();
			invokes.Clear ();
			routines.Clear ();
			destroys.Clear ();
			touching.Clear ();
			pendingLevel = -1;
			Application.loadedLevel = level;
			Print ("level " + level);
			Action build;
			if (levels.TryGetValue (level, out build)) build ();
			else Print ("level " + level + " has no layout");
		}

		/// <summary>Any object of that name, active or not.</summary>
		public static GameObject Find (string name)
		{
			return objects.FirstOrDefault (o => o.name == name);
		}

		public static void Run (float seconds)
		{
			for (int i = (int)Math.Round (seconds / step); i > 0; i--) Frame (null);
		}

		/// <summary>Presses and releases on the object; false when it can't be reached.</summary>
		public static bool Tap (GameObject target)
		{
			if (!Reachable (target)) return false;
			Frame (() => Press (target));
			Frame (() => Pointer (target, "OnMouseUp"));
			return true;
		}

		/// <summary>Presses on the object, moves the pointer in steps to the world point and releases there.</summary>
		public static bool Drag (GameObject target, Vector3 to)
		{
			if (!Reachable (target)) return false;
			Frame (() => Press (target));
			Vector3 from = Input.mousePosition, end = Camera.main.WorldToScreenPoint (to);
			for (int i = 1; i <= dragSteps; i++) {
				float t = (float)i / dragSteps;
				Frame (() => {
					Input.mousePosition = new Vector3 (from.x + (end.x - from.x) * t, from.y + (end.y - from.y) * t, 0f);
					Pointer (target, "OnMouseDrag");
				});
			}
			Frame (() => Pointer (target, "OnMouseUp"));
			return true;
		}

		static bool Reachable (GameObject target)
		{
			return target != null && target.activeInHierarchy
				&& (target.components.OfType<Collider2D> ().Any (c => c.enabled) || target.components.OfType<Collider> ().Any (c => c.enabled));
		}

		static void Press (GameObject target)
		{
			Vector3 at = Camera.main.WorldToScreenPoint (target.transform.position);
			Input.mousePosition = new Vector3 (at.x, at.y, 0f);
			Pointer (target, "OnMouseDown");
		}

		static void Pointer (GameObject target, string message)
		{
			if (target.destroyed || !target.activeInHierarchy) return;
			foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour> ().ToList ())
				if (behaviour.enabled) Call (behaviour, message);
		}

		static List<MonoBehaviour> Live ()
		{
			return objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		}

		/// <summary>One frame: input, Start, Update, Invokes and coroutines, triggers, destroys, a level load.</summary>
		static void Frame (Action input)
		{
			if (input != null) input ();
			foreach (MonoBehaviour behaviour in Live ())
				if (!behaviour.started && behaviour.enabled && !behaviour.destroyed) {
					behaviour.started = true;
					Call (behaviour, "Start");
				}
			foreach (MonoBehaviour behaviour in Live ())
				if (behaviour.started && behaviour.enabled && !behaviour.destroyed) Call (behaviour, "Update");
			time += step;
			foreach (Timer timer in invokes.ToList ())
				if (timer.due <= time + 0.0001f) {
					invokes.Remove (timer);
					if (!timer.behaviour.destroyed) Call (timer.behaviour, timer.method);
				}
			foreach (Timer timer in routines.ToList ())
				if (timer.due <= time + 0.0001f) {
					routines.Remove (timer);
					Step (timer);
				}
			Triggers ();
			foreach (KeyValuePair<Object, float> due in destroys.ToList ())
				if (due.Value <= time + 0.0001f) {
					destroys.Remove (due);
					End (due.Key);
				}
			if (pendingLevel >= 0) Load (pendingLevel);
		}

		/// <summary>Runs a coroutine on to its next yield and books its next step.</summary>
		internal static void Step (Timer timer)
		{
			if (timer.behaviour.destroyed || !timer.behaviour.gameObject.activeInHierarchy) return;
			try {
				if (!timer.routine.MoveNext ()) return;
			} catch (Exception e) {
				Report (e);
				return;
			}
			WaitForSeconds wait = timer.routine.Current as WaitForSeconds;
			timer.due = time + (wait == null ? 0f : wait.seconds);
			routines.Add (timer);
		}

		/// <summary>OnTriggerEnter2D to both objects when two enabled boxes begin to overlap and one is a trigger.</summary>
		static void Triggers ()
		{
			List<BoxCollider2D> boxes = objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<BoxCollider2D> ()).Where (c => c.enabled).ToList ();
			HashSet<Tuple<Collider2D, Collider2D>> now = new HashSet<Tuple<Collider2D, Collider2D>> ();
			foreach (BoxCollider2D trigger in boxes.Where (c => c.isTrigger))
				foreach (BoxCollider2D other in boxes) {
					if (other == trigger || other.gameObject == trigger.gameObject || (other.isTrigger && now.Contains (Tuple.Create<Collider2D, Collider2D> (other, trigger)))) continue;
					Bounds a = trigger.bounds, b = other.bounds;
					if (a.min.x < b.max.x && b.min.x < a.max.x && a.min.y < b.max.y && b.min.y < a.max.y)
						now.Add (Tuple.Create<Collider2D, Collider2D> (trigger, other));
				}
			foreach (Tuple<Collider2D, Collider2D> pair in now)
				if (!touching.Contains (pair)) {
					foreach (MonoBehaviour behaviour in pair.Item1.gameObject.components.OfType<MonoBehaviour> ().ToList ()) Call (behaviour, "OnTriggerEnter2D", pair.Item2);
					foreach (MonoBehaviour behaviour in pair.Item2.gameObject.components.OfType<MonoBehaviour> ().ToList ()) Call (behaviour, "OnTriggerEnter2D", pair.Item1);
				}
			touching = now;
		}

		static void End (Object obj)
		{
			if (obj.destroyed) return;
			obj.destroyed = true;
			Component component = obj as Component;
			if (component != null) {
				component.gameObject.components.Remove (component);
				return;
			}
			GameObject gone = (GameObject)obj;
			foreach (Transform child in gone.transform.children.ToList ()) End (child.gameObject);
			if (gone.transform.parent != null) gone.transform.parent.children.Remove (gone.transform);
			foreach (Component part in gone.components) part.destroyed = true;
			objects.Remove (gone);
		}

		/// <summary>Calls a script's method by name, private ones too; an exception is printed and play goes on.</summary>
		internal static bool Call (MonoBehaviour behaviour, string method, params object[] args)
		{
			MethodInfo info = null;
			for (Type type = behaviour.GetType (); type != null && info == null; type = type.BaseType)
				info = type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (m => m.Name == method && m.GetParameters ().Length == args.Length);
			if (info == null) return false;
			try {
				info.Invoke (behaviour, args);
			} catch (TargetInvocationException e) {
				Report (e.InnerException);
			}
			return true;
		}

		static void Report (Exception e)
		{
			exceptions++;
			Print (e.GetType ().Name + ": " + e.Message + " " + (e.StackTrace ?? "").Split ('\n').FirstOrDefault ().Trim ());
		}
	}
}

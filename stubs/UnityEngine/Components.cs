// Stand-in for the Unity engine's built-in components and static services: renderers, colliders,
// sound, particles, the orthographic camera, the pointer, level loading and the console.
using System;

namespace UnityEngine
{
	/// <summary>Draws nothing here; its bounds are the object's position and a size the layout sets, scaled.</summary>
	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
		public Vector3 size = new Vector3 (1f, 1f, 0f);

		public Bounds bounds {
			get {
				Vector3 scale = transform.lossyScale;
				return new Bounds (transform.position, new Vector3 (Math.Abs (size.x * scale.x), Math.Abs (size.y * scale.y), Math.Abs (size.z * scale.z)));
			}
		}
	}

	public class MeshRenderer : Renderer { }

	public class Collider : Behaviour { }

	public class BoxCollider : Collider { }

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	/// <summary>A box round the object's position, its size scaled; Player checks them for triggers.</summary>
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2 (1f, 1f);

		internal Bounds bounds {
			get {
				Vector3 scale = transform.lossyScale;
				return new Bounds (transform.position, new Vector3 (Math.Abs (size.x * scale.x), Math.Abs (size.y * scale.y), 0f));
			}
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	/// <summary>An orthographic camera over a 1280 x 720 screen; screen points are in pixels from the bottom left.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		const float width = 1280f, height = 720f;

		/// <summary>The first active camera tagged MainCamera.</summary>
		public static Camera main {
			get {
				foreach (GameObject o in Player.objects)
					if (o.tag == "MainCamera" && o.activeInHierarchy && o.GetComponent<Camera> () != null) return o.GetComponent<Camera> ();
				return null;
			}
		}

		float unitsPerPixel { get { return 2f * orthographicSize / height; } }

		public Vector3 ScreenToWorldPoint (Vector3 p)
		{
			Vector3 at = transform.position;
			return new Vector3 (at.x + (p.x - width / 2f) * unitsPerPixel, at.y + (p.y - height / 2f) * unitsPerPixel, at.z + p.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 p)
		{
			Vector3 at = transform.position;
			return new Vector3 ((p.x - at.x) / unitsPerPixel + width / 2f, (p.y - at.y) / unitsPerPixel + height / 2f, p.z - at.z);
		}
	}

	/// <summary>The pointer; Player moves it.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
	}

	/// <summary>The loaded level's number, and loading another at the end of the frame.</summary>
	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel (int index) { Player.pendingLevel = index; }
	}

	public static class Debug
	{
		public static void Log (object message) { Player.Print (message == null ? "Null" : message.ToString ()); }
	}
}

/*
 * Clears a set of flags and two counters on the shared GameManager singleton when the scene
 * starts, then handles 2D trigger entries from objects tagged "stickes" or "renrevel". An accepted
 * object loses its drag, collider and scale-effect components and any running tween. It is then
 * snapped to a fixed local position and animated with iTween, and the counter for its tag is
 * incremented. Because the counters live on the singleton, any other script that writes them
 * changes what these branches count.
 */
using UnityEngine;




public class Collisiontrigger : MonoBehaviour {

	/// <summary>
	/// Holds the last object accepted by either branch and is overwritten on each entry.
	/// </summary>
	public GameObject other1;

	// Use this for initialization
	void Start () {

		GameManager.Instance.Test2 = false;
		GameManager.Instance.Test1 = false;
		GameManager.Instance.check1 = false;

		GameManager.Instance.Test3 = false;
		GameManager.Instance.Test4 = false;
		GameManager.Instance.Test5 = false;
		GameManager.Instance.Test6 = false;
		GameManager.Instance.Test7 = false;
		GameManager.Instance.Test8 = false;
		GameManager.Instance.Test9 = false;
		GameManager.Instance.Test10 = false;

		GameManager.Instance.check1 = false;
		GameManager.Instance.check2 = false;
		GameManager.Instance.check3 = false;
		GameManager.Instance.check4 = false;
		GameManager.Instance.check5 = false;
		GameManager.Instance.check6= false;
		GameManager.Instance.check7 = false;
		GameManager.Instance.check8 = false;
		GameManager.Instance.check9 = false;
		GameManager.Instance.check10 = false;

		GameManager.Instance.check11 = false;
		GameManager.Instance.check12 = false;
		GameManager.Instance.check13 = false;
		GameManager.Instance.check14 = false;
		GameManager.Instance.check15 = false;
		GameManager.Instance.check16 = false;
		GameManager.Instance.check17 = false;
		GameManager.Instance.check18 = false;
		GameManager.Instance.check19 = false;
		GameManager.Instance.check20 = false;

		GameManager.Instance.check21 = false;
		GameManager.Instance.check22 = false;
		GameManager.Instance.check23 = false;
		GameManager.Instance.check24 = false;
		GameManager.Instance.check25 = false;
		GameManager.Instance.check26 = false;
		GameManager.Instance.check27 = false;
		GameManager.Instance.check28 = false;
		GameManager.Instance.check29 = false;

		// counter counts "renrevel" entries and counter1 counts "stickes" entries in
		// OnTriggerEnter2D below.
		GameManager.Instance.counter= 0;
		GameManager.Instance.counter1= 0;

	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "stickes") {

			// With DDrag and the BoxCollider2D gone, the object can no longer be dragged or raise
			// this trigger again.
			Destroy (other.gameObject.GetComponent<DDrag> ());
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());

			other1 = other.gameObject;
			Destroy (other.gameObject.GetComponent<ScaleBtnEffect12> ());
			// Removing the old iTween component keeps an earlier tween from moving the object
			// against the new one.
			Destroy (other.gameObject.GetComponent<iTween> ());
			// The target y of -0.63 has no "islocal" key, so iTween treats it as world space even
			// though the start was set locally.
			other.gameObject.transform.localPosition = new Vector2 (3.61f, 0.2f);
			iTween.MoveTo (other.gameObject, iTween.Hash ("y", -0.63f, "time", 1.7f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.3f));

			GameManager.Instance.counter1++;
			if (GameManager.Instance.counter1 == 5) {
			}
			if (GameManager.Instance.counter1 == 10) {
			}
			if (GameManager.Instance.counter1 == 15) {
			}

		}
		if (other.gameObject.tag == "renrevel") {
			Destroy (other.gameObject.GetComponent<DDrag> ());
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			other1 = other.gameObject;


			// Arrow1 is found three times by name, and a missing Arrow1 throws a
			// NullReferenceException at the first lookup.
			iTween.Stop (GameObject.Find("Arrow1"));
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("Arrow1").transform.localPosition = new Vector2 (0.79f,-0.09f);
			Destroy (other.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other.gameObject.GetComponent<iTween> ());
			other.gameObject.transform.localPosition = new Vector2 (0.421f, -0.36f);
			// The slide to x -1.099 starts at 0.3 s and the x-scale shrink to 0 starts at 0.7 s,
			// each lasting 1.7 s, so the object narrows to nothing as it moves.
			iTween.MoveTo (other.gameObject, iTween.Hash ("x", -1.099f, "time",1.7f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.3f));
			iTween.ScaleTo (other.gameObject, iTween.Hash ("x", 0f, "time", 1.7f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.7f));

			GameManager.Instance.counter++;
			if (GameManager.Instance.counter == 3) {
			}
			if (GameManager.Instance.counter == 6) {
			}

			if (GameManager.Instance.counter == 9) {
			}
}
	}
}

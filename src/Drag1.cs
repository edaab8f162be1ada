using UnityEngine;

/// <summary>
/// Lets the player drag its object; it stays where it is released.
/// </summary>
public class Drag1 : MonoBehaviour {

	private Vector3 offset;

	void OnMouseDown () {
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0f));
	}

	void OnMouseDrag () {
		gameObject.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0f)) + offset;
	}
}

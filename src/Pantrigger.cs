using UnityEngine;

/// <summary>
/// Drop target of the pan ("Collider"): the kabbab dragged into it stays there and frying starts,
/// once.
/// </summary>
public class Pantrigger : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.name == "kabbab") {
			Destroy (other.gameObject.GetComponent<DDrag> ());
			GetComponent<BoxCollider2D> ().enabled = false;
			GameObject.Find ("Game_Play").GetComponent<Game_Play> ().kababfunction ();
		}
	}
}

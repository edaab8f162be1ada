using UnityEngine;

/// <summary>
/// Pulses its object's scale, so a draggable item invites the player to pick it up.
/// </summary>
public class ScaleBtnEffect12 : MonoBehaviour {

	void Start () {
		iTween.ScaleTo(gameObject, iTween.Hash("x", transform.localScale.x * 1.1f, "y", transform.localScale.y * 1.1f, "time", 0.6f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}

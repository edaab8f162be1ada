using UnityEngine;

/// <summary>
/// Bobs its object a little up and down along y, so a prompt draws the eye.
/// </summary>
public class DownArrowEffect : MonoBehaviour {

	void Start () {
		iTween.MoveTo(gameObject, iTween.Hash("y", transform.localPosition.y - 0.2f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}

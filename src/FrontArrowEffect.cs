using UnityEngine;

/// <summary>
/// Moves its object a little back and forth along x, so a button in place points the way on.
/// </summary>
public class FrontArrowEffect : MonoBehaviour {

	void Start () {
		iTween.MoveTo(gameObject, iTween.Hash("x", transform.localPosition.x + 0.2f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}

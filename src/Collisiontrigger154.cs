/*
 * Resets GameManager flags and counters when the scene starts, then reacts to objects entering
 * this trigger according to their tag. Bottles tagged "Fillbottle" or "Fillbottle1" are parented
 * here and dropped with iTween. The tween's completion callback destroys the bottle after a delay
 * and then reveals the next child of "Box" or "Box1". GameManager.i and GameManager.j count these
 * drops and slide the "Bottles" or "Bottlesss1" shelf at set counts. Soaps are destroyed, while
 * Lollypop, Lollypop12 and FinalCookie drops take a target position chosen by the shared counter
 * or counter1. The Soaps, Fillbottle1, Lollypop and FinalCookie branches all increment counter, so
 * the slot a lollypop or cookie lands in depends on every earlier drop of those kinds.
 */
using UnityEngine;



public class Collisiontrigger154 : MonoBehaviour {
	/// <summary>
	/// Last accepted object, passed to the drop tween as "oncompleteparams" so the callback
	/// receives that bottle.
	/// </summary>
	public GameObject other1;
	/// <summary>
	/// Index into the children of "Box". It is kept apart from GameManager.Instance.i and is not
	/// reset in Start, so it begins at its serialized value.
	/// </summary>
	public int i;
	public int j;
	public GameObject other2;
	// Use this for initialization
	void Start () {
		
		// These are the same flag resets as in Collisiontrigger.Start.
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

		// i and j count dropped bottles of each kind for the shelf moves, so they must start at
		// zero.
		GameManager.Instance.i = 0;
		GameManager.Instance.j = 0;
		// counter must start at zero so that the first Lollypop or FinalCookie drop hits the
		// counter == 1 slot.
		GameManager.Instance.counter = 0;
		GameManager.Instance.dresscounter = 0;
		GameManager.Instance.Jeans_Count = 0;
		GameManager.Instance.counter1 = 0;

	}

	void Update (){

		}
	/// <summary>
	/// iTween calls this by its string name on completion, and it calls showBoxChild by name
	/// through Invoke, so renaming either method breaks the chain without a compile error.
	/// </summary>
	void removeBottle(GameObject bottle){
		// The destroy and the reveal share the same 0.8 s delay, so the new box child appears as
		// the bottle disappears.
		Destroy(bottle, 0.8f);
		Invoke ("showBoxChild",0.8f);
	}
	/// <summary>
	/// Runs 0.8 s after the drop tween ends, as the landed bottle is removed: shows the next child
	/// of "Box", counted by this script's own i (the first drop shows child 1), so each drop gets
	/// its own slot.
	/// </summary>
	void showBoxChild(){
		
		// GetChild throws if "Box" has no child at index i; the thirtieth call, for example, needs
		// at least 31 children.
		i++;
		GameObject.Find("Box").transform.GetChild(i).transform.localScale = new Vector3(1f,1f,1f);
		// On the thirtieth call the child that was just shown is scaled back to zero in the same
		// frame, so child 30 stays hidden.
		if(i == 30) {
			GameObject.Find("Box").transform.GetChild(i).transform.localScale = new Vector3(0f,0f,0f);
			
		}
		
		
	}
	void removeBottle1(GameObject bottle){
		// This uses a shorter 0.4 s delay than removeBottle.
		Destroy(bottle, 0.4f);
		Invoke ("showBox1Child",0.4f);
	}
	
	
	
	/// <summary>
	/// Same as showBoxChild for the second bottle kind, using "Box1" and this script's j after a 0.4 s
	/// wait.
	/// </summary>
	void showBox1Child(){
		
		j++;
		// GetChild throws when "Box1" has no child at index j.
		GameObject.Find("Box1").transform.GetChild(j).transform.localScale = new Vector3(1f,1f,1f);
		
		
		if(j == 30) {
			GameObject.Find("Box1").transform.GetChild(j).transform.localScale = new Vector3(0f,0f,0f);
			
		}
		
	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Soaps") {
			
			// The collider is disabled before the soap is destroyed because Destroy takes effect
			// only at the end of the frame.
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			
			Destroy(other.gameObject);
		
			// Each soap drop sets MainLayers' sprite alpha to 0.
			GameObject.Find("MainLayers").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			
			GameManager.Instance.counter++;
			Debug.Log(GameManager.Instance.counter);
			if(GameManager.Instance.counter == 174) {
				
			}
			
			
		}
		
		
		if (other.gameObject.tag == "Fillbottle") {
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			
			// A running tween, such as the one from ScaleBtnEffect12, is removed so that it can't
			// fight the drop tween.
			Destroy (other.gameObject.GetComponent<iTween>());

			// The tween hands this bottle to its delayed callback, which destroys it, so a second
			// drop within the delay can't take its place.
			other1 = other.gameObject;
			Destroy (other1.GetComponent<ScaleBtnEffect12> ());
			// GameManager.Instance.i moves on at the moment of the drop, while this.i moves on in
			// showBoxChild. With the 0.4 s delay, the 1 s move and the 0.8 s wait, that is 2.2 s
			// later.
			GameManager.Instance.i++;
			GameObject.Find("bottleSound").GetComponent<AudioSource>().Play();
			
			Destroy (other1.GetComponent<DDrag> ());
			
			// Position and scale are set before reparenting. The parent setter keeps the world
			// position, so these local values are relative to the bottle's old parent.
			other1.transform.localPosition = new Vector2 (-3.862751f, 0.9598413f);
			other1.transform.localScale = new Vector3(0.6f,0.6f,0.6f);
			other.gameObject.transform.parent = this.gameObject.transform;
			// oncomplete calls removeBottle on this object, which starts the reveal chain once
			// the bottle lands.
			iTween.MoveTo (other1.gameObject, iTween.Hash ("y", -0.67f, "time", 1f,"delay",0.4f, "looptype", iTween.LoopType.none, "oncomplete", "removeBottle", "oncompletetarget", this.gameObject, "oncompleteparams", other1));
			// The shelf stops at i = 9, 15, 22 and 28 slide "Bottles" to world x 12.4, 18.36,
			// 23.67 and 29.56. Each slide takes 2 s after a 0.4 s delay.
			if (GameManager.Instance.i == 9) {
				iTween.MoveTo (GameObject.Find ("Bottles"), iTween.Hash ("x", 12.4f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
			
				
			}
			if (GameManager.Instance.i == 15) {
				iTween.MoveTo (GameObject.Find ("Bottles"), iTween.Hash ("x", 18.36f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
		
				
			}
			if (GameManager.Instance.i == 22) {
				iTween.MoveTo (GameObject.Find ("Bottles"), iTween.Hash ("x", 23.67f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
				
			}
			if (GameManager.Instance.i == 28) {
				iTween.MoveTo (GameObject.Find ("Bottles"), iTween.Hash ("x", 29.56f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
				
			}
			
			if(GameManager.Instance.i == 30) {
				// On the thirtieth drop the bottle is scaled to zero, so it falls unseen but still
				// triggers removeBottle. The shelf returns to x 25.67.
				other.gameObject.transform.localScale = new Vector3(0f,0f,0f);
				iTween.MoveTo (GameObject.Find ("Bottles"), iTween.Hash ("x", 25.67f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
				
			}
			
			
		}
		if (other.gameObject.tag == "Fillbottle1") {
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			
			Destroy (other.gameObject.GetComponent<iTween> ());
			other1 = other.gameObject;
			Destroy (other1.GetComponent<ScaleBtnEffect12> ());
			GameManager.Instance.j++;

			// Unlike the Fillbottle branch, this one also increments counter, which shifts the
			// slots chosen for later Lollypop and FinalCookie drops.
			GameManager.Instance.counter++;
			Destroy (other.gameObject.GetComponent<DDrag> ());
			GameObject.Find("bottleSound").GetComponent<AudioSource>().Play();
			
			other.gameObject.transform.localPosition = new Vector2 (-3.862751f, 0.9598413f);
			other.gameObject.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			other.gameObject.transform.parent = this.gameObject.transform;
			// This tween has no delay, so it ends 1 s after the drop. removeBottle1 then reveals
			// the next "Box1" child 0.4 s later, 1.4 s in all.
			iTween.MoveTo (other.gameObject, iTween.Hash ("y", -0.67f, "time", 1f, "looptype", iTween.LoopType.none, "oncomplete", "removeBottle1", "oncompletetarget", this.gameObject, "oncompleteparams", other1));
			
			// Uses the same shelf stops as the first bottle kind, applied to "Bottlesss1".
			if (GameManager.Instance.j == 9) {
				iTween.MoveTo (GameObject.Find ("Bottlesss1"), iTween.Hash ("x", 12.4f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
				
			}
			if (GameManager.Instance.j == 15) {
				iTween.MoveTo (GameObject.Find ("Bottlesss1"), iTween.Hash ("x", 18.36f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
				
			}
			if (GameManager.Instance.j == 22) {
				iTween.MoveTo (GameObject.Find ("Bottlesss1"), iTween.Hash ("x", 23.67f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
				
			}
			// The second shelf ends at 29 drops, one fewer than the first, while showBox1Child
			// still checks j == 30.
			if (GameManager.Instance.j == 29) {
				// The last bottle of this kind is hidden, and "Bottlesss1" slides back to x 25.67.
				other.gameObject.transform.localScale = new Vector3(0f,0f,0f);
				iTween.MoveTo (GameObject.Find ("Bottlesss1"), iTween.Hash ("x", 25.67f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.none));
				
			}
			
		}


		if (other.gameObject.tag == "Lollypop") {
			Destroy (other.gameObject.GetComponent<iTween> ());
			other1 = other.gameObject;
			Destroy (other1.GetComponent<ScaleBtnEffect12> ());
			
			// Arrow4 is hidden on every lollypop drop, not only the first.
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			
			GameManager.Instance.counter++;
			Destroy (other.gameObject.GetComponent<DDrag> ());
			// Disabling the collider stops this lollypop from raising the trigger again.
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			GameManager.Instance.Test10 = true;
			// Counts 1 and 4 use the same target and the same 51.41° tilt, so those two lollypops
			// overlap. A count above 4 gives no tween, and the lollypop stays where it entered.
			if(GameManager.Instance.counter == 1) {
				other.gameObject.transform.localRotation = Quaternion.Euler (0, 0, 51.41f);
				// "islocal" makes these coordinates relative to the lollypop's current parent,
				// which this branch does not change.
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.041937f, "y", -2.079293f, "islocal", true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 2) {
				other.gameObject.transform.localRotation = Quaternion.Euler (0, 0, 0);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 3.059942f, "y", -2.10107f, "islocal", true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 3) {
				other.gameObject.transform.localRotation = Quaternion.Euler (0, 0, 0);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.899516f, "y", -1.660908f, "islocal", true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 4) {
				other.gameObject.transform.localRotation = Quaternion.Euler (0, 0, 51.41f);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.041937f, "y", -2.079293f, "islocal", true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			
		}
		if (other.gameObject.tag == "Lollypop12") {
			Destroy (other.gameObject.GetComponent<iTween> ());
			other1 = other.gameObject;
			Destroy (other1.GetComponent<ScaleBtnEffect12> ());
			
			GameObject.Find ("Arrow5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			
			// counter1 is the only count for this kind in this file, so earlier soaps and bottles
			// don't shift these slots.
			GameManager.Instance.counter1++;
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			GameManager.Instance.Test11 = true;
			// Counts 1 to 4 each pick a position relative to the parent.
			if(GameManager.Instance.counter1 == 1) {
				other.gameObject.transform.localRotation = Quaternion.Euler (0, 0, 51.41f);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.2063404f, "y", -2.136132f, "islocal", true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));

			}
			if(GameManager.Instance.counter1 == 2) {
				other.gameObject.transform.localRotation = Quaternion.Euler (0, 0, 0);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.2221719f, "y", -2.521364f, "islocal", true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter1 == 3) {
				other.gameObject.transform.localRotation = Quaternion.Euler (0, 0, 0);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.693434f, "y", -2.289169f, "islocal", true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter1 == 4) {
				other.gameObject.transform.localRotation = Quaternion.Euler (0, 0, 51.41f);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.260708f, "y", -2.33f, "islocal", true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			
		}
		if (other.gameObject.tag == "FinalCookie") {
			Destroy (other.gameObject.GetComponent<iTween> ());
			other1 = other.gameObject;
			Destroy (other1.GetComponent<ScaleBtnEffect12> ());
			
			GameManager.Instance.counter++;
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			// Each of counts 1 to 9 picks its own world-space target because "islocal" is not set.
			// Any later cookie gets no tween.
			if(GameManager.Instance.counter == 1) {

				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.6363446f, "y", -2.215011f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
				}
			if(GameManager.Instance.counter == 2) {

				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.1933602f, "y", -2.183065f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 3) {


				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.611818f, "y", -2.407678f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 4) {
				

				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.7077438f, "y", -2.69785f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 5) {
				

				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.1170918f, "y", -2.754686f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 6) {
				

				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.1861624f, "y", -2.394238f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 7) {
				

				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.2212368f, "y", -2.015424f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 8) {

				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.6242616f, "y", -2.521835f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				
			}
			if(GameManager.Instance.counter == 9) {
				
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.3171913f, "y", -2.588684f, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
				// The ninth cookie hides Arrow3.
				GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color =  new Color(1,1,1,0);

			}
			// The cookie is reparented to BG after its tween starts, at any count. The parent
			// setter keeps its world position, so the world-space tween continues unchanged.
			other.gameObject.transform.parent = GameObject.Find("BG").transform;
			}
		}
}

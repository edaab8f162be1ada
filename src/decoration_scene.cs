/*
 * Runs an item-picking screen. Each item button clones that item's scene object, flies the clone
 * along a named iTween path while it grows to full size, and half a second later plays a sound and
 * a particle burst. The pressed item's number travels with the flight to action1, which turns that
 * menu's buttons back on when the clone lands. Item and group flags live on the shared
 * GameManager.Instance: some picks destroy a rival item's clone whose flag is set, and Checked
 * shows the next button once seven group flags are true. next_button then switches the screen to a
 * dragging stage, and next_button1 loads scene 5.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;
using System.Collections.Generic;

public class decoration_scene  : MonoBehaviour {
	
	/// <summary>
	/// The item fields hold the clones made by the handlers below, and each one is overwritten by
	/// its item's next press. part1 and part2 are the two menu roots. A handler reads another
	/// item's clone field only inside a check of that item's GameManager flag, so the flag is what
	/// says a clone exists to destroy.
	/// </summary>
	private GameObject samosa, cookie, kulfa, candy, toffee, rose, shami, burger, sandwich, apple, patties, juice, salad, drink, part1, part2;
	
	/// <summary>
	/// func records which button was pressed; that item's flight hands it on to action1, fired when
	/// the flight ends, so it knows which buttons to turn back on. Values 1-7 are the part1 buttons
	/// and 8-14 the part2 buttons, in the order their handlers appear below.
	/// </summary>
	int func, count, count1, count2;
	
	// Use this for initialization
	void Start () {	
		
		// count1 starts at 0 here and is raised only in less_button.
		count = 0;
		count1 = 0;
		count2 = 0;
		func = 0;
		
		// Checked reads Test1 to Test7 as the group flags. Test8 to Test10 are cleared too, but
		// Checked does not read them. Clearing all of them keeps any values already on the shared
		// GameManager from counting toward the next button in this scene.
		GameManager.Instance.Test1 = false;
		GameManager.Instance.Test2 = false;
		GameManager.Instance.Test3 = false;
		GameManager.Instance.Test4 = false;
		GameManager.Instance.Test5 = false;
		GameManager.Instance.Test6 = false;
		GameManager.Instance.Test7 = false;
		GameManager.Instance.Test8 = false;
		GameManager.Instance.Test9 = false;
		GameManager.Instance.Test10 = false;
		
		// The less and next buttons are hidden with zero alpha and a disabled tk2dButton rather
		// than by deactivation. This matters because GameObject.Find skips inactive objects, and
		// less_button and Checked later find these buttons by name.
		GameObject.Find("less_button").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("less_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("next_button").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("next_button").GetComponent<tk2dButton>().enabled = false;		
		
		// An item flag tells the rival handlers that a clone of that item may be on screen to
		// destroy. Apple and salad have no flag because no handler removes their clones.
		GameManager.Instance.samosa = false;	
		GameManager.Instance.cookie = false;
		GameManager.Instance.kulfa = false;
		GameManager.Instance.candy = false;
		GameManager.Instance.toffee = false;
		GameManager.Instance.shami = false;
		GameManager.Instance.burger = false;		
		GameManager.Instance.sandwich = false;
		GameManager.Instance.rose = false;
		GameManager.Instance.patties = false;
		GameManager.Instance.drink = false;
		GameManager.Instance.juice = false;
			
		// Both menus must be found while still active, since GameObject.Find does not return
		// inactive objects. The stored references are how action1, more_button, less_button and
		// next_button reach the menus after they are hidden.
		part1 = GameObject.Find("part1");
		part2 = GameObject.Find("part2");
			
		// The screen opens on the first menu; more_button swaps in the second.
		part2.SetActive(false);			
	}

	/// <summary>
	/// Group-1 pick, which sets Test1. It locks all seven first-menu buttons for the one-second
	/// flight, and action1(1) unlocks all of them except samosa's.
	/// </summary>
	void samosa_button()
	{	
		GameManager.Instance.samosa = true;	
		// func must be set before the MoveTo below because its value is copied into the hash when
		// that call runs. For example, if burger is pressed on the other menu during this flight,
		// the field becomes 8, but this flight still hands 1 to action1.
		func = 1;	
		count++;
		
		GameObject.Find("samosa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("kulfa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("cookie_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("candy_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("toffee_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("shami_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("rose_button").GetComponent<tk2dButton>().enabled = false; 
		
		// Clones the scene's samosa template at its start point. The template must be active for
		// GameObject.Find to see it. The clone, not the template, is what flies and what
		// shami_button and rose_button later destroy.
		samosa = Instantiate(GameObject.Find("samosa"), new Vector3(-3.613913f, 2.72643f, 0.0f), Quaternion.identity) as GameObject;
		
		// The coroutine plays its effects after 0.5 s, halfway through the 1 s flight.
		StartCoroutine (sound());
		
		// Sorting order decides which clone draws on top where clones overlap. Each item sets its
		// own value; samosa uses 6, while kulfa and candy use 15.
		samosa.gameObject.GetComponent<Renderer>().sortingOrder = 6;
		
		// A 0.25 s delay plus 0.75 s of scaling ends the growth at 1.0 s, the same moment the path
		// move ends.
		iTween.ScaleTo(samosa.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
			
		// path1 is looked up by name through iTweenPath, and each item uses its own numbered path.
		// When the move ends, iTween calls action1 on this object with func as the argument.
		iTween.MoveTo(samosa.gameObject, iTween.Hash("path", iTweenPath.GetPath("path1"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		// A set shami or rose flag marks that clone as present, so it is destroyed and the new
		// samosa takes its place. Neither flag is cleared here.
		if(GameManager.Instance.shami)
		{
			Destroy(shami.gameObject);
		}
		
		if(GameManager.Instance.rose)
		{
			Destroy(rose.gameObject);
		}
		
		// Group 1 is now met. Every handler calls Checked last, so the next button appears on the
		// very press that completes the final missing group, before the clone lands.
		GameManager.Instance.Test1 = true;
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// Another group-1 pick, but it locks only samosa, kulfa and cookie. Candy, toffee, shami and
	/// rose stay pressable during its flight, and it destroys no clone.
	/// </summary>
	void cookie_button()
	{			
		GameManager.Instance.cookie = true;	
		GameManager.Instance.Test1 = true;
		func = 2;
		GameObject.Find("samosa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("kulfa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("cookie_button").GetComponent<tk2dButton>().enabled = false; 
		
		cookie = Instantiate(GameObject.Find("cookie"), new Vector3(-2.48647f, 2.71965f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		cookie.gameObject.GetComponent<Renderer>().sortingOrder = 11;
		 
		// With no delay and a 1 s duration, the growth spans the whole flight instead of the last
		// 0.75 s used by the other items.
		iTween.ScaleTo(cookie.gameObject, iTween.Hash("x",1f, "y",1f, "time",1f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(cookie.gameObject, iTween.Hash("path", iTweenPath.GetPath("path2"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		// These flags are cleared without destroying their clones. After this, a shami or rose
		// press no longer tries to remove an existing samosa clone, so that clone stays on screen.
		GameManager.Instance.samosa = false;
		GameManager.Instance.kulfa = false;
		
		count2++;
		Checked();
	}
	
	/// <summary>
	/// Group-2 pick, which sets Test2. Like cookie, it clears the cookie and samosa flags without
	/// destroying their clones.
	/// </summary>
	void kulfa_button()
	{
		GameManager.Instance.kulfa = true;
		GameManager.Instance.Test2 = true;
		func = 3;
		GameObject.Find("samosa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("kulfa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("cookie_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("candy_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("toffee_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("shami_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("rose_button").GetComponent<tk2dButton>().enabled = false; 
		
		kulfa = Instantiate(GameObject.Find("kulfa"), new Vector3(-1.236781f, 2.726207f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		kulfa.gameObject.GetComponent<Renderer>().sortingOrder = 15;
		
		iTween.ScaleTo(kulfa.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		// When this flight lands, action1(3) turns the samosa and cookie buttons back on along
		// with the rest, so an earlier samosa or cookie pick can be made again.
		iTween.MoveTo(kulfa.gameObject, iTween.Hash("path", iTweenPath.GetPath("path3"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));

		GameManager.Instance.cookie = false;
		GameManager.Instance.samosa = false;
		
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// Group-3 pick, which sets Test3. It neither destroys a clone nor clears a flag; the candy
	/// flag is cleared only by toffee_button.
	/// </summary>
	void candy_button()
	{		
		GameManager.Instance.candy = true;
		GameManager.Instance.Test3 = true;
		func = 4;
		GameObject.Find("samosa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("kulfa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("cookie_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("candy_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("toffee_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("shami_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("rose_button").GetComponent<tk2dButton>().enabled = false; 
		
		candy = Instantiate(GameObject.Find("candy"), new Vector3(-0.09082955f, 2.610943f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		candy.gameObject.GetComponent<Renderer>().sortingOrder = 15;
		
		iTween.ScaleTo(candy.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(candy.gameObject, iTween.Hash("path", iTweenPath.GetPath("path4"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// Group-4 pick, which sets Test4. Juice and drink are the other group-4 items, and their
	/// clones are destroyed here when their flags are set.
	/// </summary>
	void toffee_button()
	{
		GameManager.Instance.toffee = true;
		GameManager.Instance.Test4 = true;
		func = 5;
		GameObject.Find("samosa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("kulfa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("cookie_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("candy_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("toffee_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("shami_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("rose_button").GetComponent<tk2dButton>().enabled = false; 
		
		toffee = Instantiate(GameObject.Find("toffee"), new Vector3(1.226172f, 2.603492f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		toffee.gameObject.GetComponent<Renderer>().sortingOrder = 11;
		
		iTween.ScaleTo(toffee.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(toffee.gameObject, iTween.Hash("path", iTweenPath.GetPath("path5"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		if(GameManager.Instance.drink)
		{
			Destroy(drink.gameObject);
		}
		
		if(GameManager.Instance.juice)
		{
			Destroy(juice.gameObject);
		}
		
		// Only the candy flag is cleared; the candy clone stays on screen.
		GameManager.Instance.candy = false;
		
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// Sets no Test flag, so this pick never completes a group. Its Checked call can show the next
	/// button only if all seven groups were already met.
	/// </summary>
	void shami_button()
	{
		GameManager.Instance.shami = true;
		// Like samosa, this pick locks all seven first-menu buttons until its own action1 call.
		func = 6;
		GameObject.Find("samosa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("kulfa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("cookie_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("candy_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("toffee_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("shami_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("rose_button").GetComponent<tk2dButton>().enabled = false; 
		
		shami = Instantiate(GameObject.Find("shami"), new Vector3(2.492734f, 2.728423f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		shami.gameObject.GetComponent<Renderer>().sortingOrder = 9;
		
		iTween.ScaleTo(shami.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(shami.gameObject, iTween.Hash("path", iTweenPath.GetPath("path6"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		// Samosa and rose clones are removed when their flags are set, mirroring samosa_button. No
		// flag is cleared.
		if(GameManager.Instance.samosa)
		{
			Destroy(samosa.gameObject);
		}
		
		if(GameManager.Instance.rose)
		{
			Destroy(rose.gameObject);
		}
		
		count2++;
		Checked();	
	}
	
	/// <summary>
	/// A third group-1 choice. Samosa, shami and rose each destroy the other two's clones whose
	/// flags are set.
	/// </summary>
	void rose_button()
	{
		GameManager.Instance.rose = true;
		GameManager.Instance.Test1 = true;
		func = 7;
		GameObject.Find("samosa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("kulfa_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("cookie_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("candy_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("toffee_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("shami_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("rose_button").GetComponent<tk2dButton>().enabled = false; 
		
		rose = Instantiate(GameObject.Find("rose"), new Vector3(3.742145f, 2.695764f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		rose.gameObject.GetComponent<Renderer>().sortingOrder = 9;
		
		iTween.ScaleTo(rose.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(rose.gameObject, iTween.Hash("path", iTweenPath.GetPath("path7"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		// A samosa flag that kulfa or cookie has cleared skips this destroy, so that samosa clone
		// remains next to the rose.
		if(GameManager.Instance.samosa)
		{
			Destroy(samosa.gameObject);
		}
		
		if(GameManager.Instance.shami)
		{
			Destroy(shami.gameObject);
		}
		
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// First group-5 pick on the second menu, which sets Test5. Burger, sandwich and patties
	/// replace one another's clones.
	/// </summary>
	void burger_button()
	{
		GameManager.Instance.burger = true;		
		GameManager.Instance.Test5 = true;
		func = 8;
		// All seven second-menu buttons stay locked until action1(8) runs at the end of the
		// flight.
		GameObject.Find("burger_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("sandwich_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("apple_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("patties_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("juice_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("salad_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("drink_button").GetComponent<tk2dButton>().enabled = false; 
		
		burger = Instantiate(GameObject.Find("Burger"), new Vector3(-3.60119f, 2.761f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		burger.gameObject.GetComponent<Renderer>().sortingOrder = 11;
		
		iTween.ScaleTo(burger.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(burger.gameObject, iTween.Hash("path", iTweenPath.GetPath("path8"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		
		// Only clones whose flags are set are destroyed.
		if(GameManager.Instance.sandwich)
		{
			Destroy(sandwich.gameObject);
		}
		
		if(GameManager.Instance.patties)
		{
			Destroy(patties.gameObject);
		}
		
		// The flags are cleared after the destroys, so a later sandwich or patties press does not
		// try to destroy these same clones again.
		GameManager.Instance.sandwich = false;
		GameManager.Instance.patties = false;
		
		count2++;
		Checked();			
	}
	
	/// <summary>
	/// Group-5 pick that replaces any flagged burger or patties clone and then clears both flags,
	/// the same pattern as burger_button.
	/// </summary>
	void sandwich_button()
	{
		GameManager.Instance.sandwich = true;	
		GameManager.Instance.Test5 = true;
		func = 9;
		GameObject.Find("burger_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("sandwich_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("apple_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("patties_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("juice_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("salad_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("drink_button").GetComponent<tk2dButton>().enabled = false; 
		
		sandwich = Instantiate(GameObject.Find("sandwich"), new Vector3(-2.30192f, 2.725705f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		sandwich.gameObject.GetComponent<Renderer>().sortingOrder = 11;
		
		iTween.ScaleTo(sandwich.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(sandwich.gameObject, iTween.Hash("path", iTweenPath.GetPath("path9"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		
		if(GameManager.Instance.burger)
		{
			Destroy(burger.gameObject);
		}
		
		if(GameManager.Instance.patties)
		{
			Destroy(patties.gameObject);
		}
		
		GameManager.Instance.burger = false;
		GameManager.Instance.patties = false;
		
		count2++;
		Checked();			
	}
	
	/// <summary>
	/// Group-6 pick, which sets Test6. It has no item flag, destroys nothing, and no other handler
	/// destroys its clone.
	/// </summary>
	void apple_button()
	{
		func = 10;
		GameManager.Instance.Test6 = true;
		GameObject.Find("burger_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("sandwich_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("apple_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("patties_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("juice_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("salad_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("drink_button").GetComponent<tk2dButton>().enabled = false; 
		
		apple = Instantiate(GameObject.Find("apple"), new Vector3(-1.173732f, 2.732594f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		apple.gameObject.GetComponent<Renderer>().sortingOrder = 7;
		
		iTween.ScaleTo(apple.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(apple.gameObject, iTween.Hash("path", iTweenPath.GetPath("path10"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		// Unlike most items, apple, patties and salad also run a z rotation tween lasting 0.75 s.
		iTween.RotateTo(apple.gameObject, iTween.Hash("z", 0.0f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// Third group-5 choice. It destroys flagged burger and sandwich clones and clears their flags.
	/// </summary>
	void patties_button()
	{
		func = 11;
		GameManager.Instance.Test5 = true;
		
		GameManager.Instance.patties = true;
		GameObject.Find("burger_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("sandwich_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("apple_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("patties_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("juice_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("salad_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("drink_button").GetComponent<tk2dButton>().enabled = false; 
		
		patties = Instantiate(GameObject.Find("patties"), new Vector3(-0.05f, 2.77f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		patties.gameObject.GetComponent<Renderer>().sortingOrder = 11;
		
		iTween.ScaleTo(patties.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(patties.gameObject, iTween.Hash("path", iTweenPath.GetPath("path11"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		iTween.RotateTo(patties.gameObject, iTween.Hash("z", 0.0f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		if(GameManager.Instance.burger)
		{
			Destroy(burger.gameObject);
		}
		
		if(GameManager.Instance.sandwich)
		{
			Destroy(sandwich.gameObject);
		}
		
		GameManager.Instance.burger = false;
		GameManager.Instance.sandwich = false;
		
		count2++;
		Checked();		
	}	
	
	/// <summary>
	/// Group-4 pick that destroys flagged drink and toffee clones. Unlike toffee_button, it leaves
	/// the candy flag alone and clears no flags.
	/// </summary>
	void juice_button()
	{
		GameManager.Instance.juice = true;
		GameManager.Instance.Test4 = true;
		func = 12;
		GameObject.Find("burger_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("sandwich_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("apple_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("patties_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("juice_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("salad_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("drink_button").GetComponent<tk2dButton>().enabled = false; 
		
		juice = Instantiate(GameObject.Find("juice"), new Vector3(1.243f, 2.692f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		juice.gameObject.GetComponent<Renderer>().sortingOrder = 11;
		
		iTween.ScaleTo(juice.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		iTween.MoveTo(juice.gameObject, iTween.Hash("path", iTweenPath.GetPath("path12"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		if(GameManager.Instance.drink)
		{
			Destroy(drink.gameObject);
		}
		
		if(GameManager.Instance.toffee)
		{
			Destroy(toffee.gameObject);
		}
		
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// Group-7 pick, which sets Test7, with no item flag. If samosa, kulfa, candy, toffee, burger
	/// and apple were already picked, this press makes Checked show the next button.
	/// </summary>
	void salad_button()
	{
		func = 13;
		GameManager.Instance.Test7 = true;
		GameObject.Find("burger_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("sandwich_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("apple_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("patties_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("juice_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("salad_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("drink_button").GetComponent<tk2dButton>().enabled = false; 
		
		salad = Instantiate(GameObject.Find("salad"), new Vector3(2.477f, 2.720064f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		salad.gameObject.GetComponent<Renderer>().sortingOrder = 11;
		
		iTween.ScaleTo(salad.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));

		iTween.MoveTo(salad.gameObject, iTween.Hash("path", iTweenPath.GetPath("path13"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		iTween.RotateTo(salad.gameObject, iTween.Hash("z", 0.0f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));
		
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// Group-4 pick that destroys flagged juice and toffee clones without clearing any flag.
	/// </summary>
	void drink_button()
	{
		GameManager.Instance.drink = true;
		GameManager.Instance.Test4 = true;
		func = 14;
		
		GameObject.Find("burger_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("sandwich_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("apple_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("patties_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("juice_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("salad_button").GetComponent<tk2dButton>().enabled = false; 
		GameObject.Find("drink_button").GetComponent<tk2dButton>().enabled = false; 
		
		drink = Instantiate(GameObject.Find("drink"), new Vector3(3.802f, 2.854f, 0.0f), Quaternion.identity) as GameObject;
		
		StartCoroutine (sound());
		
		drink.gameObject.GetComponent<Renderer>().sortingOrder = 11;
		
		iTween.ScaleTo(drink.gameObject, iTween.Hash("x",1f, "y",1f, "delay", 0.25f, "time",0.75f, "easeType",iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none));

		iTween.MoveTo(drink.gameObject, iTween.Hash("path", iTweenPath.GetPath("path14"), "time", 1.0f, "easeType", iTween.EaseType.easeInOutBack, "looptype", iTween.LoopType.none, "oncomplete", "action1", "oncompletetarget", gameObject, "oncompleteparams", func));
		
		if(GameManager.Instance.juice)
		{
			Destroy(juice.gameObject);
		}
		
		if(GameManager.Instance.toffee)
		{
			Destroy(toffee.gameObject);
		}
		
		
		count2++;
		Checked();		
	}
	
	/// <summary>
	/// Each item handler starts its own copy of this coroutine, so overlapping picks each play
	/// after their own 0.5 s wait. The audio and particle objects are looked up after the wait, so
	/// both must be active at that moment.
	/// </summary>
	IEnumerator sound()
	{
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("yummy").GetComponent<AudioSource>().Play();
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// This is the oncomplete target of every item's MoveTo. It re-enables the landed item's menu
	/// buttons except its own, so each item can be picked only once. The buttons are found under
	/// their menu, which may have been hidden during the flight.
	/// </summary>
	void action1(int func)
	{
		// Samosa (1) turns back on every other first-menu button, and its own button stays off.
		if(func==1)
		{
			part1.transform.Find("kulfa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("cookie_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("candy_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("toffee_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("shami_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("rose_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		// Cookie (2) also turns on candy through rose, which cookie_button never disabled, so
		// turning them on again has no visible effect.
		if(func==2)
		{
			part1.transform.Find("samosa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("kulfa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("candy_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("toffee_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("shami_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("rose_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		// Kulfa (3) turns samosa and cookie back on even if they were picked earlier.
		if(func==3)		
		{	
			part1.transform.Find("samosa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("cookie_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("candy_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("toffee_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("shami_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("rose_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		
		if(func==4)
		{
			part1.transform.Find("samosa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("kulfa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("cookie_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("toffee_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("shami_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("rose_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		
		if(func==5)
		{
			part1.transform.Find("samosa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("kulfa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("cookie_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("candy_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("shami_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("rose_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		
		if(func==6)
		{
			part1.transform.Find("samosa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("kulfa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("cookie_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("candy_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("toffee_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("rose_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		
		if(func==7)
		{
			part1.transform.Find("samosa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("kulfa_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("cookie_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("candy_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("toffee_button").GetComponent<tk2dButton>().enabled = true; 
			part1.transform.Find("shami_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		// Funcs 8 to 14 work the same way on the second menu. For example, after burger and then
		// sandwich, action1(9) turns burger back on, leaving only sandwich locked.
		if(func==8)
		{
			part2.transform.Find("sandwich_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("apple_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("patties_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("juice_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("salad_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("drink_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		if(func==9)
		{
			part2.transform.Find("burger_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("apple_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("patties_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("juice_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("salad_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("drink_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		if(func==10)
		{
			part2.transform.Find("burger_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("sandwich_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("patties_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("juice_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("salad_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("drink_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		// Patties (11) lists apple first, but the set is the same: every second-menu button except
		// patties.
		if(func==11)
		{
			part2.transform.Find("apple_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("burger_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("sandwich_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("juice_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("salad_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("drink_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		if(func==12)
		{
			part2.transform.Find("apple_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("burger_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("sandwich_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("patties_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("salad_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("drink_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		if(func==13)
		{
			part2.transform.Find("apple_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("burger_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("sandwich_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("patties_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("juice_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("drink_button").GetComponent<tk2dButton>().enabled = true; 
		}
		
		if(func==14)
		{
			part2.transform.Find("apple_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("burger_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("sandwich_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("patties_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("juice_button").GetComponent<tk2dButton>().enabled = true; 
			part2.transform.Find("salad_button").GetComponent<tk2dButton>().enabled = true; 
		}
	}
	
	/// <summary>
	/// Swaps the first menu for the second. more_button is hidden with alpha and a disabled
	/// tk2dButton, not deactivated, so less_button can still find it by name.
	/// </summary>
	void more_button()
	{
		part1.SetActive(false);
		part2.SetActive(true);
		
		
		GameObject.Find("more_button").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("more_button").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("less_button").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("less_button").GetComponent<tk2dButton>().enabled = true;
	}
	
	/// <summary>
	/// Restores the first menu and the more button. This is the reverse of more_button.
	/// </summary>
	void less_button()
	{
		GameObject.Find("less_button").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("less_button").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("more_button").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("more_button").GetComponent<tk2dButton>().enabled = true;
		
		// part1 must be active again before the toffee lookup below, because GameObject.Find does
		// not return inactive objects.
		part2.SetActive(false);
		part1.SetActive(true);
		
		// count1 starts at 0 and only rises here, so the test passes on every call. The toffee
		// button is switched on each time the first menu returns, even after toffee was picked.
		count1++;
			if(count1 > 0)
			{
				GameObject.Find("toffee_button").GetComponent<tk2dButton>().enabled = true;	
			}
	}
	
	/// <summary>
	/// Checks the seven group flags. The mapping is: samosa, cookie and rose set Test1; kulfa sets
	/// Test2; candy Test3; toffee, juice and drink Test4; burger, sandwich and patties Test5; apple
	/// Test6; salad Test7.
	/// </summary>
	void Checked()
	{
		if(GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7)
		{
			// The Test flags stay true once set, so every later pick runs this block again. It
			// shows next_button by restoring the alpha and button that Start removed.
			count2 = 0;
			GameObject.Find("next_button").GetComponent<tk2dButton>().enabled = true;	
			GameObject.Find("next_button").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
	}
	
	/// <summary>
	/// Ends the picking stage. It hides both menus, removes the next button, and turns on the
	/// DepthMask renderer plus the colliders and Drag1 components of G1, G2 and G3.
	/// </summary>
	void next_button()
	{
		part2.SetActive(false);
		part1.SetActive(false);
		
		// Any running tween on the button is stopped before removal. The zero scale hides it at
		// once, because Destroy only takes effect at the end of the current frame.
		iTween.Stop(GameObject.Find("next_button"));
		GameObject.Find("next_button").transform.localScale = new Vector3(0,0,0);
		Destroy(GameObject.Find("next_button"));
		GameObject.Find("DepthMask").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("G1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("G2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("G3").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("G1").GetComponent<Drag1>().enabled = true;
		GameObject.Find("G2").GetComponent<Drag1>().enabled = true;
		GameObject.Find("G3").GetComponent<Drag1>().enabled = true;
		
		// next_button1 and the text object are shown by scaling them to 1, and each gets its
		// effect component added at this point.
		GameObject.Find("next_button1").transform.localScale = new Vector3(1,1,1);
		GameObject.Find("next_button1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("next_button1").AddComponent<FrontArrowEffect>();
		
		GameObject.Find("text").transform.localScale = new Vector3(1,1,1);
		GameObject.Find("text").AddComponent<DownArrowEffect>();
	}
	
	void ButtonAction()
  	{
		Debug.Log("123");
  	}
				
	void next_button1()
	{
		// Loads the scene at build index 5, which replaces this scene along with its clones.
		Application.LoadLevel(5);	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

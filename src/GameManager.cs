using UnityEngine;

/// <summary>
/// Progress flags and counters shared by every scene; one instance lives for the whole run, so they
/// survive a level load.
/// </summary>
public class GameManager {

	static GameManager instance;

	public static GameManager Instance {
		get {
			if (instance == null) {
				instance = new GameManager ();
			}
			return instance;
		}
	}

	public bool Test1, Test2, Test3, Test4, Test5, Test6, Test7, Test8, Test9, Test10, Test11;
	public bool check1, check2, check3, check4, check5, check6, check7, check8, check9, check10;
	public bool check11, check12, check13, check14, check15, check16, check17, check18, check19, check20;
	public bool check21, check22, check23, check24, check25, check26, check27, check28, check29, check30;
	public bool samosa, cookie, kulfa, candy, toffee, shami, burger, sandwich, rose, patties, drink, juice;
	public int counter, counter1, i, j, dresscounter, Jeans_Count, new1counter, colourcounter;
}

/*
 * Builds each level's scene objects for the host: Register stores a builder per level number in
 * Player.levels, and each builder makes its objects through the helpers below, which add
 * components by type and set positions, sizes, tags and button messages. Each builder calls Common
 * first, for the tagged main camera, the arrows and two sounds. Scripts and the player's commands
 * find objects by name, so the names here must match the ones they look up.
 */
using System;
using UnityEngine;

/// <summary>
/// The host's part of each level, as its scene would hold it: the objects the scripts find, with
/// positions only where a drop, a trigger or a drag needs them. Arrows start hidden (alpha 0).
/// </summary>
public static class Layouts
{
	public static void Register ()
	{
		// Program.Main calls this before Player.Load, so the builder for the level given is in
		// place; only levels 2 to 9 are set.
		Player.levels [2] = Stove;
		Player.levels [3] = Burger;
		Player.levels [4] = Level4;
		Player.levels [5] = Level5;
		Player.levels [6] = PartyTable;
		Player.levels [7] = Level7;
		Player.levels [8] = Sticks;
		Player.levels [9] = Shelves;
	}

	/// <summary>
	/// The new GameObject joins Player.objects with its components in the order given; with no
	/// parent, (x, y) is a world position.
	/// </summary>
	static GameObject Obj (string name, float x, float y, params Type[] types)
	{
		GameObject o = new GameObject (name, types);
		o.transform.position = new Vector3 (x, y, 0f);
		return o;
	}

	/// <summary>
	/// The parent goes first because its setter keeps the world position; only a localPosition
	/// written afterwards is measured from the parent. kabbab1 at (-4.1, -2.25) under a plate at
	/// (9.904505, 1.053847) lands at world (5.80, -1.20).
	/// </summary>
	static GameObject Child (GameObject parent, string name, float x, float y, params Type[] types)
	{
		GameObject o = new GameObject (name, types);
		o.transform.parent = parent.transform;
		o.transform.localPosition = new Vector3 (x, y, 0f);
		return o;
	}

	/// <summary>
	/// Scale 0 hides the object and, through lossyScale, its children; renderer and BoxCollider2D
	/// bounds shrink to zero too, so a hidden object has no drop or trigger area.
	/// </summary>
	static GameObject Hidden (GameObject o)
	{
		o.transform.localScale = new Vector3 (0f, 0f, 0f);
		return o;
	}

	static void Each (Type type, params string[] names)
	{
		foreach (string name in names) new GameObject (name, type);
	}

	static void Arrows (params string[] names)
	{
		foreach (string name in names) new GameObject (name, typeof(tk2dSprite)).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
	}

	/// <summary>A drop target: a renderer of that size.</summary>
	static GameObject Rect (string name, float x, float y, float width, float height)
	{
		// The bounds are centred on (x, y) and scaled: Rect at (-0.87, 1.47), 1.4 x 1.2, spans x
		// -1.57 to -0.17 and y 0.87 to 2.07.
		GameObject o = Obj (name, x, y, typeof(Renderer));
		o.GetComponent<Renderer> ().size = new Vector3 (width, height, 0f);
		return o;
	}

	static GameObject Button (string name, GameObject target, string message, float x, float y)
	{
		GameObject o = Obj (name, x, y, typeof(tk2dSprite), typeof(tk2dButton), typeof(BoxCollider2D));
		o.GetComponent<tk2dButton> ().targetObject = target;
		o.GetComponent<tk2dButton> ().messageName = message;
		return o;
	}

	static void Path (string name, params float[] xy)
	{
		// Numbers pair up into nodes in order, and an odd last one is dropped: path123's four
		// numbers give (-5, -1.2) and (-1.2, -1.2).
		iTweenPath path = new GameObject (name, typeof(iTweenPath)).GetComponent<iTweenPath> ();
		path.pathName = name;
		path.nodes = new Vector3[xy.Length / 2];
		for (int i = 0; i < path.nodes.Length; i++) path.nodes [i] = new Vector3 (xy [2 * i], xy [2 * i + 1], 0f);
	}

	/// <summary>Makes the object's BoxCollider2D a trigger of that size.</summary>
	static GameObject Trigger (GameObject o, float width, float height)
	{
		// The object must already have a BoxCollider2D, or this throws; the size is scaled by
		// lossyScale when the box is checked.
		o.GetComponent<BoxCollider2D> ().isTrigger = true;
		o.GetComponent<BoxCollider2D> ().size = new Vector2 (width, height);
		return o;
	}

	static GameObject Draggable (string name, float x, float y)
	{
		return Obj (name, x, y, typeof(tk2dSprite), typeof(DDrag));
	}

	static void Common (params string[] arrows)
	{
		// Camera.main takes the first active camera tagged MainCamera. At orthographicSize 5 over
		// 1280 x 720, the view spans x from about -8.89 to 8.89, so objects at x 9 or -9 start off
		// screen.
		Obj ("Main Camera", 0f, 0f, typeof(Camera)).tag = "MainCamera";
		Arrows (arrows);
		Each (typeof(AudioSource), "ClickSound", "PickingSound");
	}

	/// <summary>Level 2, the stove.</summary>
	static void Stove ()
	{
		Common ("Arrow1", "Arrow2", "Arrow3", "Arrow4", "Arrow6", "Arrow8");
		// Pantrigger finds this object by the name Game_Play to call kababfunction, so the name
		// must stay.
		GameObject scene = Obj ("Game_Play", 0f, 0f, typeof(Game_Play));
		Obj ("BG", 0f, 0f);
		Each (typeof(tk2dSprite), "Arrow");
		Each (typeof(AudioSource), "PanSound", "SmokeSound", "StarSound", "oilSound");
		Each (typeof(ParticleSystem), "Oilparticles", "Starsparticles", "sSmokeparticle");
		Button ("btn3", scene, "btn3Action", 3f, -3f);
		Button ("Next_button", scene, "Next_buttonAction", 9f, -3f);
		Hidden (Obj ("Chulha1", -1.2f, -1.8f, typeof(tk2dSpriteAnimator)));
		GameObject pan = Obj ("pan", -9f, -1.2f);
		// The pan's 2 x 1.2 trigger starts disabled; Pantrigger reacts only to an object named
		// kabbab, and then disables the box again.
		Trigger (Child (pan, "Collider", 0f, 0f, typeof(Pantrigger), typeof(BoxCollider2D)), 2f, 1.2f).GetComponent<BoxCollider2D> ().enabled = false;
		Path ("path123", -5f, -1.2f, -1.2f, -1.2f);
		Hidden (Obj ("Oillayer", -1.2f, -1.2f));
		Hidden (Obj ("Oillayer1", -1.2f, -1.2f));
		Child (Obj ("Oilbottle", 9f, 0.9f), "cover", -0.1847243f, 1.268545f);
		Rect ("Rect", -0.87f, 1.47f, 1.4f, 1.2f);
		Rect ("Rect1", 0.3f, 1f, 1.6f, 1.6f);
		Rect ("Cloth", 3f, -2.3f, 1.5f, 1f);
		// The kebabs ride in on the plate; kabbab1 and kabbab2 lie in the pan once it has come to rest.
		GameObject plate = Obj ("Plate", 9.904505f, 1.053847f);
		foreach (GameObject kebab in new [] { Child (plate, "kabbab", 0f, 0.3f, typeof(tk2dSprite)), Child (plate, "kabbab1", -4.1f, -2.25f, typeof(tk2dSprite)), Child (plate, "kabbab2", -3.7f, -2.3f, typeof(tk2dSprite)) })
			kebab.GetComponent<tk2dSprite> ().Collection = new tk2dSpriteCollectionData { spriteNames = { "wiener", "fried wiener" } };
		Child (Obj ("Plate1", 9.904505f, 1.053847f), "Burger", 0f, 0.2f, typeof(tk2dSprite));
		Draggable ("Bowl", -5f, -2.5f);
		Draggable ("Cover", -5f, 2.5f);
	}

	/// <summary>Level 3, the burger.</summary>
	static void Burger ()
	{
		Common ("Arrow1", "Arrow2", "Arrow3", "Arrow4", "Arrow5", "Arrow6", "Arrow7", "Arrow9");
		GameObject scene = Obj ("Cutting_Scene", 0f, 0f, typeof(Cutting_Scene));
		Rect ("BG", 0f, 0f, 20f, 12f);
		Each (typeof(AudioSource), "KnifeSound", "PanSound", "PanSound1", "StarSound", "greensound", "pieceSound", "sauceSound");
		Each (typeof(ParticleSystem), "Starsparticles", "botleparticles", "botleparticles1", "cuttingparticles", "pieceparticle");
		Rect ("Rect", -1.5f, 0.5f, 3f, 2.4f);
		GameObject plate = Obj ("Plate", -9f, 0.5f);
		Path ("path123", -5f, 0.5f, -1.5f, 0.5f);
		Child (plate, "Burger", 0f, 0f);
		Child (plate, "Burger1", 0f, 0.3f);
		Hidden (Child (plate, "cut1", 0f, 0f));
		Hidden (Child (plate, "glayer", -0.3f, 0.2f));
		Hidden (Child (plate, "glayer1", 0.3f, 0.2f));
		Obj ("Knife", 9f, 1.37f, typeof(tk2dSprite));
		Child (Obj ("Plate1", 9.904505f, 1.053847f), "kabbab", 0f, 0.3f, typeof(tk2dSprite));
		Hidden (Child (Obj ("Spoon", 9.904505f, 2.053847f, typeof(tk2dSprite)), "Splayer", 0f, -0.2f, typeof(tk2dSprite)));
		Obj ("Bowl", 9.904505f, -0.37f);
		Path ("path1234", -1.6f, 1.2f, -0.8f, 1.2f, -1.2f, 1.02f);
		Path ("path12345", -0.7f, 1.6f, 0.1f, 1.6f, -0.27f, 1.45f);
		// olayer waits in Bowl1 until layero is poured, and is moved under BG before Bowl1 leaves.
		GameObject bowl1 = Obj ("Bowl1", 9.904505f, 1f);
		Child (bowl1, "layero", 0f, 0.2f, typeof(tk2dSprite));
		// olayer's local (-4.452246, -1) under Bowl1 at (9.904505, 1) puts it at world (5.45, 0).
		Hidden (Child (bowl1, "olayer", -4.452246f, -1f));
		GameObject bowl2 = Obj ("Bowl2", 9.904505f, 0.1783823f);
		Child (bowl2, "t1", -0.3f, 0.2f, typeof(tk2dSprite));
		Child (bowl2, "t2", 0.3f, 0.2f, typeof(tk2dSprite));
		GameObject bowl3 = Obj ("Bowl3", 9.904505f, -0.07f);
		Child (bowl3, "M1", -0.3f, 0.2f, typeof(tk2dSprite));
		Child (bowl3, "M2", 0.3f, 0.2f, typeof(tk2dSprite));
		Obj ("Bowl4", 9.904505f, 1f);
		Hidden (Obj ("olayer1", -1.5f, 0.5f));
		Obj ("pieces", -0.3f, 3.2f);
		Hidden (Obj ("saucelayer1", -1.5f, 0.6f));
		Hidden (Obj ("saucelayer2", -1.5f, 0.7f));
		Button ("Bottle", scene, "BottleAction", 9.904505f, -0.07f);
		Button ("Bottle1", scene, "BottleAction1", 9.904505f, -0.07f);
		Path ("path123456", -2.2f, 2.83f, -0.2f, 2.83f, -1.2f, 2.83f);
		Path ("path1234567", -2.1f, 2.83f, -0.1f, 2.83f, -1.07f, 2.83f);
		Button ("Next_button", scene, "Next_buttonAction", 9f, -3f);
	}

	/// <summary>Level 4: DDrag's own drops, no scene script.</summary>
	static void Level4 ()
	{
		Common ("Arrow1", "Arrow2", "Arrow3", "Arrow4", "Arrow5", "Arrow6", "Arrow7", "Arrow8", "Arrow9");
		Each (typeof(tk2dSprite), "Piece1", "Piece2", "Piece3", "Piece4", "Piece5", "Rice", "stickflame");
		Rect ("Rect", -1f, 0f, 2f, 2f);
		Rect ("Rect1", 3f, -1.5f, 2f, 1.5f);
		string[] items = { "Stick", "Glass", "ricebowl", "Cover", "Bowl", "Knife", "Meet2", "Meet3", "Meet1" };
		// One row at y 3.5, 1.5 apart: the nine items run from x -6 to 6.
		for (int i = 0; i < items.Length; i++) Draggable (items [i], -6f + 1.5f * i, 3.5f);
		// The tags come after the objects exist; the chained assignment gives all three the same
		// tag.
		Player.Find ("Meet1").tag = Player.Find ("Meet2").tag = Player.Find ("Meet3").tag = "Meeeets";
		Draggable ("Lussan", -6f, -3f);
		Draggable ("Sample", 6f, -3f);
	}

	/// <summary>Level 5: DDrag's own drops, no scene script.</summary>
	static void Level5 ()
	{
		Common ("Arrow1", "Arrow2", "Arrow3", "Arrow4", "Arrow5", "Arrow6", "Arrow8", "Arrow9");
		Each (typeof(tk2dSprite), "Rice", "Whitlelayewrs1", "frontsssss");
		Obj ("EmptyBowl (1)", 3f, -1.9f);
		Rect ("Rect", 0.7f, -0.5f, 1.5f, 1.5f);
		Rect ("Rect1", 3f, -1.5f, 2f, 1.5f);
		string[] items = { "EmptyBowl", "Glass", "ricebowl", "Mixer", "Bowl", "Knife", "Meet1", "Meet2", "Meet3", "Sample", "Lussan" };
		for (int i = 0; i < items.Length; i++) Draggable (items [i], -6f + 1.2f * i, 3.5f);
		Player.Find ("Meet1").tag = Player.Find ("Meet2").tag = Player.Find ("Meet3").tag = "Meeeets";
	}

	/// <summary>Level 7: DDrag's own drops, no scene script.</summary>
	static void Level7 ()
	{
		Common ("Arrow2", "Arrow4", "Arrow5", "Arrow8", "Arrow9");
		Each (typeof(tk2dSprite), "Waterlayer", "frontlayerss");
		Obj ("Whitelayer", -4f, -2.1f);
		Rect ("Rect", -0.8f, -0.67f, 1.5f, 1.5f);
		Rect ("Rect1", 3.7f, -2.1f, 2f, 1.5f);
		Rect ("Rects1", -4f, -2.1f, 2f, 1.5f);
		Draggable ("Spoon", 0f, 3f);
		Draggable ("Glass", 3f, 3f);
	}

	/// <summary>
	/// PartyTable indexes these with counts 7 and 14, so each must keep seven entries.
	/// </summary>
	static readonly string[] part1Foods = { "samosa", "cookie", "kulfa", "candy", "toffee", "shami", "rose" };
	static readonly string[] part2Foods = { "burger", "sandwich", "apple", "patties", "juice", "salad", "drink" };

	/// <summary>Level 6, the party table.</summary>
	static void PartyTable ()
	{
		Common ();
		GameObject scene = Obj ("decoration_scene", 0f, 0f, typeof(decoration_scene));
		Each (typeof(AudioSource), "yummy");
		Each (typeof(ParticleSystem), "taskparticles");
		GameObject part1 = Obj ("part1", 0f, 3.5f), part2 = Obj ("part2", 0f, 3.5f);
		for (int i = 0; i < 7; i++) {
			// Both rows of buttons sit at local x -4 to 3.8 under parents at the same spot, so
			// they overlap; each button targets decoration_scene.
			Child (part1, part1Foods [i] + "_button", -4f + 1.3f * i, 0f, typeof(tk2dSprite), typeof(tk2dButton), typeof(BoxCollider2D)).GetComponent<tk2dButton> ().targetObject = scene;
			Child (part2, part2Foods [i] + "_button", -4f + 1.3f * i, 0f, typeof(tk2dSprite), typeof(tk2dButton), typeof(BoxCollider2D)).GetComponent<tk2dButton> ().targetObject = scene;
		}
		// The templates each pick clones, hidden at scale 0 above the table, and a path onto it.
		for (int i = 0; i < 14; i++) {
			string food = i < 7 ? part1Foods [i] : part2Foods [i - 7];
			// Each button's message is its own name, set in a second pass once both rows exist.
			Player.Find (food + "_button").GetComponent<tk2dButton> ().messageName = food + "_button";
			// Only burger's template is named with a capital. Template i sits at x -4 + 0.6i, and
			// its path runs from (that x, 1.5) to (-3.5 + 0.5i, -1.5): for drink, i 13, from (3.8,
			// 1.5) to (3, -1.5).
			Hidden (Obj (food == "burger" ? "Burger" : food, -4f + 0.6f * i, 2.5f, typeof(Renderer)));
			Path ("path" + (i + 1), -4f + 0.6f * i, 1.5f, -3.5f + 0.5f * i, -1.5f);
		}
		Button ("more_button", scene, "more_button", 5f, 2f);
		Button ("less_button", scene, "less_button", -5f, 2f);
		Button ("next_button", scene, "next_button", 5f, -3.5f);
		Hidden (Button ("next_button1", scene, "next_button1", 5f, -3.5f)).GetComponent<tk2dButton> ().enabled = false;
		Hidden (Obj ("text", 0f, -3f));
		Obj ("DepthMask", 0f, 0f, typeof(MeshRenderer)).GetComponent<MeshRenderer> ().enabled = false;
		foreach (string name in new [] { "G1", "G2", "G3" }) {
			// The name's second letter picks the slot, so G1, G2 and G3 land at x -2, 0 and 2.
			GameObject glass = Obj (name, -2f + 2f * (name [1] - '1'), -3f, typeof(BoxCollider), typeof(Drag1));
			glass.GetComponent<BoxCollider> ().enabled = false;
			glass.GetComponent<Drag1> ().enabled = false;
		}
	}

	/// <summary>Level 8: a Collisiontrigger target, stickes and renrevel items, and the horizontal drags.</summary>
	static void Sticks ()
	{
		Common ();
		Each (typeof(tk2dSprite), "Arrow1");
		// The trigger spans x -1 to 1 and y -1.25 to 0.25.
		Trigger (Obj ("Target", 0f, -0.5f, typeof(Collisiontrigger), typeof(BoxCollider2D)), 2f, 1.5f);
		string[] items = { "stick1", "stick2", "ren1", "ren2" };
		for (int i = 0; i < items.Length; i++) {
			GameObject item = Draggable (items [i], -4f + 2f * i, 3f);
			item.AddComponent<ScaleBtnEffect12> ();
			// The first two items, at x -4 and -2, are tagged stickes; the last two, at 0 and 2,
			// renrevel.
			item.tag = i < 2 ? "stickes" : "renrevel";
		}
		Draggable ("basket", -4f, -2.168757f);
		Draggable ("tractor2", 4f, 0.43f);
	}

	/// <summary>Level 9: a Collisiontrigger154 target, its boxes and shelves, and items of each tag.</summary>
	static void Shelves ()
	{
		Common ();
		Each (typeof(tk2dSprite), "Arrow3", "Arrow4", "Arrow5");
		Trigger (Obj ("Target", 0f, -2.5f, typeof(Collisiontrigger154), typeof(BoxCollider2D)), 3f, 1.5f);
		Obj ("BG", 0f, 0f);
		Each (typeof(AudioSource), "bottleSound");
		Each (typeof(tk2dSprite), "MainLayers");
		foreach (string box in new [] { "Box", "Box1" }) {
			GameObject parent = Obj (box, 0f, -2.5f);
			// i runs 0 to 30 inclusive, so each box gets 31 hidden children, Box_0 to Box_30 and
			// Box1_0 to Box1_30.
			for (int i = 0; i <= 30; i++) Hidden (Child (parent, box + "_" + i, 0f, 0f));
		}
		GameObject bottles = Obj ("Bottles", 6.4f, 2f), bottles1 = Obj ("Bottlesss1", 6.4f, 0.5f);
		Items ("Fillbottle", 30, bottles);
		Items ("Fillbottle1", 29, bottles1);
		Items ("Lollypop", 4, null);
		Items ("Lollypop12", 4, null);
		Items ("FinalCookie", 9, null);
		Items ("Soaps", 1, null);
	}

	/// <summary>Draggable items of one tag, named TAG_N, in a row on the shelf or above the target.</summary>
	static void Items (string tag, int count, GameObject shelf)
	{
		for (int i = 1; i <= count; i++) {
			// Off the shelf x wraps every ten: i 1 to 9 gives -4.8 to 4.8, so Lollypop and
			// Lollypop12, four each, share spots.
			GameObject item = Obj (tag + "_" + i, -6f + 1.2f * (i % 10), 3.5f, typeof(tk2dSprite), typeof(DDrag), typeof(ScaleBtnEffect12));
			item.tag = tag;
			if (shelf != null) {
				item.transform.parent = shelf.transform;
				// On a shelf the row position is replaced: Fillbottle_1 under Bottles at x 6.4
				// lands at world x -4.4, and Fillbottle_30 at 30.4.
				item.transform.localPosition = new Vector3 (-12f + 1.2f * i, 0f, 0f);
			}
		}
	}
}

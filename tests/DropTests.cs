/*
 * Checks where DDrag drops leave their items in levels 2, 4, 5, 7 and 8. A drop onto its target
 * snaps the item to a fixed point and often removes its DDrag. A drop elsewhere sends the item
 * back. Several drops depend on GameManager flags, which the tests set before or after a Load and
 * read back afterwards. Positions are compared to two decimal places, after waits long enough for
 * the placing tweens to finish.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>DDrag's drops in the levels that have no scene script of their own, and level 2's Bowl and Cover.</summary>
public class DropTests : Play
{
	static void NoFlags ()
	{
		// The tests set these flags before a Load and expect them to count after it, so they
		// outlive a level load. Clearing them first stops one test from starting with flags
		// another test left set.
		GameManager flags = GameManager.Instance;
		flags.check10 = flags.check14 = flags.check15 = flags.check16 = flags.check17 = flags.check18 = flags.check21 = false;
		flags.check25 = flags.check26 = flags.check28 = flags.check30 = false;
	}

	[Fact]
	public void DropsOntoTheirTargets ()
	{
		NoFlags ();
		// One test walks through four levels. Each Load ends every object from the level before,
		// so the names found afterwards belong to the new layout.
		Load (2);
		Tap ("Cover");
		Assert.Equal (53, Find ("Cover").GetComponent<tk2dSprite> ().SortingOrder);
		Assert.Equal (0f, Alpha ("Arrow4"));
		Assert.Equal (1f, Alpha ("Arrow6"));
		Drag ("Bowl", 3f, -2.3f);
		Wait (1f);
		// The bowl ends at the snapped point (3.0105, -2.3351), not at the drop point (3, -2.3),
		// and loses its DDrag, so it can't be dragged again.
		AssertAt ("Bowl", 3.010504f, -2.335059f);
		Assert.Null (Find ("Bowl").GetComponent<DDrag> ());

		Load (4);
		Drag ("Glass", -1f, 0f);
		Wait (1f);
		AssertAt ("Glass", -0.501f, -0.916f);
		Assert.Equal (74, Find ("Glass").GetComponent<tk2dSprite> ().SortingOrder);
		Assert.True (Find ("ClickSound").GetComponent<AudioSource> ().isPlaying);

		Load (5);
		// All three drags come before a single wait. ricebowl settles at x 0.6675 instead of the
		// dropped 0.7, and the other two drops shrink "EmptyBowl (1)" and "frontsssss" to zero
		// width.
		Drag ("ricebowl", 0.7f, -0.5f);
		Drag ("EmptyBowl", 3f, -1.5f);
		Drag ("Glass", 3f, -1.5f);
		Wait (1f);
		AssertAt ("ricebowl", 0.6674954f, -0.5f);
		Assert.Equal (0f, Find ("EmptyBowl (1)").transform.localScale.x);
		Assert.Equal (0f, Find ("frontsssss").transform.localScale.x);

		Load (7);
		Tap ("Glass");
		Assert.Equal (14, Find ("Glass").GetComponent<tk2dSprite> ().SortingOrder);
		Assert.Equal (1f, Alpha ("Arrow9"));
		Drag ("Glass", -0.8f, -0.67f);
		Wait (1f);
		AssertAt ("Glass", -0.8f, -0.67f);
		Assert.True (GameManager.Instance.check18);
	}

	[Fact]
	public void ADropOutsideItsTargetSnapsBackAndStartsNothing ()
	{
		NoFlags ();
		Load (4);
		GameManager.Instance.check15 = true;
		Drag ("Glass", 5f, 0f);
		Wait (1f);
		// A miss returns the glass to (-4.5, 3.5). It keeps its DDrag, and check15 is left as it
		// was.
		AssertAt ("Glass", -4.5f, 3.5f);
		Assert.NotNull (Find ("Glass").GetComponent<DDrag> ());
		Assert.True (GameManager.Instance.check15);
	}

	[Fact]
	public void Level4GatesMeet1OnCheck30AndLussansFirstDropOnCheck10 ()
	{
		NoFlags ();
		Load (4);
		Drag ("Meet1", 3f, -1.5f);
		// This is checked with no wait after the drag: with check30 off, Meet1 is back at (6, 3.5)
		// as soon as the release frame ends.
		AssertAt ("Meet1", 6f, 3.5f);
		GameManager.Instance.check30 = true;
		Drag ("Meet1", 3f, -1.5f);
		Drag ("Meet2", 3f, -1.5f);
		Wait (1f);
		AssertAt ("Meet1", 3.866932f, -1.1f);
		AssertAt ("Meet2", 3.866932f, -1.1f);
		// Placing both meets clears check30. Lussan works the other way round: it is refused while
		// check10 is on, and placing it sets check10.
		Assert.False (GameManager.Instance.check30);
		GameManager.Instance.check10 = true;
		Drag ("Lussan", -1f, 0f);
		AssertAt ("Lussan", -6f, -3f);
		GameManager.Instance.check10 = false;
		Drag ("Lussan", -1f, 0f);
		Wait (1f);
		AssertAt ("Lussan", -0.3007052f, -1.293208f);
		Assert.True (GameManager.Instance.check10);
	}

	[Fact]
	public void Level5HidesArrow4OnceAllThreeMeetsArePlaced ()
	{
		NoFlags ();
		Load (5);
		Drag ("Meet3", 3f, -1.5f);
		Drag ("Meet1", 3f, -1.5f);
		Assert.Equal (1f, Alpha ("Arrow4"));
		Drag ("Meet2", 3f, -1.5f);
		// Arrow4 stays visible after two meets and fades only when the third meet lands, whatever
		// order they come in.
		Assert.Equal (0f, Alpha ("Arrow4"));
	}

	[Fact]
	public void Level7SpoonStagesFollowTheirFlags ()
	{
		NoFlags ();
		Load (7);
		Drag ("Spoon", -4f, -2.1f);
		// The flags select a stage for the same spoon drop. With none set, Whitelayer goes to 0.85
		// and check17 is set. With check17 and check26, it goes to 0.65 and check26 is cleared.
		// With check17 and either check25 or check30, the spoon is placed at (3.706, -2.106) and
		// that flag is cleared.
		Assert.Equal (0.85f, Find ("Whitelayer").transform.localScale.x);
		Assert.True (GameManager.Instance.check17);
		NoFlags ();
		GameManager.Instance.check17 = GameManager.Instance.check26 = true;
		Load (7);
		Drag ("Spoon", -4f, -2.1f);
		Assert.Equal (0.65f, Find ("Whitelayer").transform.localScale.x);
		Assert.False (GameManager.Instance.check26);
		foreach (int stage in new [] { 25, 30 }) {
			NoFlags ();
			GameManager.Instance.check17 = true;
			GameManager.Instance.check25 = stage == 25;
			GameManager.Instance.check30 = stage == 30;
			Load (7);
			Drag ("Spoon", 3.7f, -2.1f);
			Wait (1f);
			AssertAt ("Spoon", 3.706144f, -2.106056f);
			Assert.False (GameManager.Instance.check25 || GameManager.Instance.check30);
		}
	}

	[Fact]
	public void BasketAndTractorKeepTheirY ()
	{
		Load (8);
		foreach (string name in new [] { "basket", "tractor2" }) {
			GameObject item = Find (name);
			float y = item.transform.position.y;
			List<Vector3> seen = new List<Vector3> ();
			// The move event fires once for each of the ten OnMouseDrag frames. Each position is
			// recorded so the test can show that y never changes while x follows the pointer to 2.
			item.GetComponent<DDrag> ().ActionMoveEvent += () => seen.Add (item.transform.position);
			Drag (name, 2f, 3f);
			Assert.Equal (Player.dragSteps, seen.Count);
			Assert.All (seen, at => Assert.Equal (y, at.y, 4));
			Assert.Equal (2f, seen [seen.Count - 1].x, 2);
		}
	}
}

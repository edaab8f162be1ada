/*
 * Plays level 2's stove: the pan button, the oil, frying the kebabs, moving them to Rect1 and the
 * burger step. It also checks that repeated taps start a given number of iTween components, since
 * each tween adds one component to its object.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StoveTests : Play
{
	/// <summary>From btn3 to the kabbab dropped into the pan, which starts frying.</summary>
	static void ToFrying ()
	{
		Load (2);
		Tap ("btn3");
		Wait (7f);
		Drag ("Oilbottle", -0.87f, 1.47f);
		// 14 s is 840 frames, long enough for the oil step to finish before the kebab goes into
		// the pan.
		Wait (14f);
		Drag ("kabbab", -1.2f, -1.2f);
	}

	[Fact]
	public void StoveFromBtn3ToLevel3 ()
	{
		ToFrying ();
		Wait (8f);
		// Reads the sprite's name from its collection's list by spriteId, to show the frying has
		// switched kabbab2 to the fried sprite.
		Assert.Equal ("fried wiener", Find ("kabbab2").GetComponent<tk2dSprite> ().Collection.spriteNames [Find ("kabbab2").GetComponent<tk2dSprite> ().spriteId]);
		Assert.True (Find ("Rect1").activeSelf);
		foreach (string kebab in new [] { "kabbab", "kabbab1", "kabbab2" }) Drag (kebab, 0.3f, 1f);
		Wait (8f);
		Drag ("Burger", 0.3f, 1f);
		Wait (11f);
		Assert.NotNull (Find ("Next_button").GetComponent<FrontArrowEffect> ());
		Tap ("Next_button");
		Assert.Equal (3, Application.loadedLevel);
	}

	[Fact]
	public void Rect1TakesTheKebabsOnlyAfterFryingAndTheThirdEndsTheStep ()
	{
		ToFrying ();
		Wait (6.5f);
		// At 6.5 s, Rect1 is still inactive and kabbab1 has no DDrag. One more second gives both.
		Assert.False (Find ("Rect1").activeSelf);
		Assert.Null (Find ("kabbab1").GetComponent<DDrag> ());
		Wait (1f);
		GameManager.Instance.check12 = false;
		Drag ("kabbab1", 0.3f, 1f);
		// With check12 off, the dropped kebab goes back to (-1.2, -1.2) and stays draggable.
		AssertAt ("kabbab1", -1.2f, -1.2f);
		Assert.NotNull (Find ("kabbab1").GetComponent<DDrag> ());
		GameManager.Instance.check12 = true;
		Drag ("kabbab1", 0.3f, 1f);
		Drag ("kabbab", 0.3f, 1f);
		Wait (3f);
		Assert.Equal (2, GameManager.Instance.dresscounter);
		// Two kebabs give dresscounter 2 and move Plate to x 2.90; the third moves it on to 9.90.
		AssertAt ("Plate", 2.904505f, 1.053847f);
		Drag ("kabbab2", 0.3f, 1f);
		Wait (3f);
		Assert.Equal (9.904505f, At ("Plate").x, 2);
	}

	[Fact]
	public void DisabledButtonsIgnoreASecondTap ()
	{
		Load (2);
		Tap ("btn3");
		Tap ("btn3");
		Assert.Single (Find ("pan").components.OfType<iTween> ());
		Load (3);
		Tap ("Bottle");
		Tap ("Bottle");
		// On Bottle the second tap still launches a tween, so two iTween components remain,
		// against one on pan for btn3.
		Assert.Equal (2, Find ("Bottle").components.OfType<iTween> ().Count ());
	}
}

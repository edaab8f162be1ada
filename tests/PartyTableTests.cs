/*
 * Plays level 6's party table by tapping food buttons. Each pick waits 1.2 s, which is 72 frames,
 * so the picked item finishes moving before the next tap. The tests check which buttons the
 * scripts enable or disable, and how the next button is shown.
 */
using UnityEngine;
using Xunit;

public class PartyTableTests : Play
{
	static void Pick (params string[] foods)
	{
		foreach (string food in foods) {
			Tap (food + "_button");
			Wait (1.2f);
		}
	}

	/// <summary>
	/// A disabled tk2dButton still leaves its object tappable, but Player skips disabled behaviours
	/// when it sends pointer messages, so the tap does nothing.
	/// </summary>
	static bool Enabled (string button) { return Find (button).GetComponent<tk2dButton> ().enabled; }

	[Fact]
	public void PartyTableFromFirstPickToLevel5 ()
	{
		Load (6);
		Pick ("samosa", "kulfa", "candy", "toffee");
		Tap ("more_button");
		Pick ("burger", "apple");
		Assert.Equal (0f, Alpha ("next_button"));
		Assert.False (Enabled ("next_button"));
		Tap ("salad_button");
		Assert.Equal (1f, Alpha ("next_button"));
		Tap ("next_button");
		Wait (1.2f);
		Drag ("G1", 1f, 1f);
		AssertAt ("G1", 1f, 1f);
		Tap ("next_button1");
		Assert.Equal (5, Application.loadedLevel);
	}

	[Fact]
	public void MenuRules ()
	{
		Load (6);
		// Calls Player.Tap directly because failure is expected here. burger_button is either
		// inactive when the level loads or has no enabled collider.
		Assert.False (Player.Tap (Find ("burger_button")));
		Pick ("samosa", "shami");
		Assert.Null (GameObject.Find ("samosa(Clone)"));
		Assert.NotNull (GameObject.Find ("shami(Clone)"));
		Tap ("more_button");
		Pick ("patties");
		Assert.False (Enabled ("patties_button"));
		foreach (string other in new [] { "burger", "sandwich", "apple", "juice", "salad", "drink" }) Assert.True (Enabled (other + "_button"));
		// A menu switched, and an item of the other menu picked, while the first item still flies.
		Load (6);
		// These two taps come with no wait, so the samosa is still moving when the other menu
		// opens.
		Tap ("samosa_button");
		Tap ("more_button");
		Pick ("burger");
		Tap ("less_button");
		Assert.True (Enabled ("kulfa_button"));
		Assert.False (Enabled ("samosa_button"));
	}
}

/*
 * Plays level 3's burger steps and checks what the level's scripts have reached after fixed waits,
 * with time counted in 1/60 s frames. Every drop lands on the same world point. The two step
 * helpers take a fresh load to the second spoon spread and then on to the toppings, so each test
 * can start from the middle of the level.
 */
using UnityEngine;
using Xunit;

public class BurgerTests : Play
{
	static void Onto (params string[] items)
	{
		// Items are dragged one after another to (-1.5, 0.5) with no wait between them. Each drag
		// takes twelve frames: the press, ten pointer moves and the release.
		foreach (string item in items) Drag (item, -1.5f, 0.5f);
	}

	/// <summary>From the level's start to the two spoon spreads, the first one done.</summary>
	static void ToSecondSpread ()
	{
		Load (3);
		Wait (4f);
		Onto ("Knife");
		Wait (9f);
		Onto ("kabbab");
		Wait (7f);
		Onto ("Spoon");
		Wait (9f);
	}

	/// <summary>From the second spread to t1 and t2 draggable.</summary>
	static void ToToppings ()
	{
		Onto ("Spoon");
		Wait (12f);
		Onto ("layero");
		Wait (7f);
	}

	[Fact]
	public void BurgerFromKnifeToLevel4TwiceInARun ()
	{
		for (int run = 0; run < 2; run++) {
			// Cleared on each pass, so the ad line checked below must come from this pass and not
			// from the first one.
			lines.Clear ();
			ToSecondSpread ();
			Assert.Contains (lines, line => line.Contains ("an ad was asked for"));
			ToToppings ();
			Onto ("t1", "t2");
			Wait (7f);
			Onto ("M1", "M2");
			Wait (5f);
			Assert.NotNull (Find ("Bowl4").GetComponent<DDrag> ());
			Onto ("Bowl4");
			Wait (10f);
			Tap ("Bottle");
			Wait (10f);
			Tap ("Bottle1");
			Wait (9f);
			Assert.Equal (1f, Find ("saucelayer2").transform.localScale.x, 2);
			Tap ("Next_button");
			// The level changes inside the tap, because the frame that handles the release ends by
			// loading the pending level.
			Assert.Equal (4, Application.loadedLevel);
		}
	}

	[Fact]
	public void SecondSpreadWaitsForCheck16 ()
	{
		ToSecondSpread ();
		// With check16 off, the drop spreads nothing and the spoon keeps its DDrag, so it can be
		// dropped again once the flag is turned on.
		GameManager.Instance.check16 = false;
		Onto ("Spoon");
		Wait (2f);
		Assert.Equal (0f, Find ("Splayer").transform.localScale.x);
		Assert.NotNull (Find ("Spoon").GetComponent<DDrag> ());
		GameManager.Instance.check16 = true;
		Onto ("Spoon");
		Wait (2f);
		Assert.Equal (1f, Find ("Splayer").transform.localScale.x);
	}

	[Fact]
	public void ToppingAndMeatStepsStartOnTheSecondDrop ()
	{
		ToSecondSpread ();
		ToToppings ();
		Onto ("t1");
		Wait (7f);
		// The first topping moves Bowl2 only to about 2.62; the second topping moves it on to
		// about 9.90. The same holds for Bowl4: it gets its DDrag only after M2.
		Assert.Equal (1f, Alpha ("Arrow3"));
		Assert.Equal (2.623954f, At ("Bowl2").x, 2);
		Onto ("t2");
		Wait (7f);
		Assert.Equal (9.904505f, At ("Bowl2").x, 2);
		Onto ("M1");
		Wait (5f);
		Assert.Null (Find ("Bowl4").GetComponent<DDrag> ());
		Onto ("M2");
		Wait (5f);
		Assert.NotNull (Find ("Bowl4").GetComponent<DDrag> ());
	}
}

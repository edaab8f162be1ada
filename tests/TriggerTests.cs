/*
 * Drops items on the trigger targets of levels 8 and 9 and checks what the trigger scripts do.
 * Player raises OnTriggerEnter2D on both objects in the frame their enabled box colliders first
 * overlap, when at least one of them is a trigger. The checks cover locked or hidden items,
 * revealed box slots, the scrolling bottle shelf, the lollypop poses and the cookie arrow.
 */
using UnityEngine;
using Xunit;

/// <summary>The Collisiontrigger (level 8) and Collisiontrigger154 (level 9) drop targets.</summary>
public class TriggerTests : Play
{
	/// <summary>
	/// Drops at (0, -2.5) and then waits, so that whatever the trigger starts can finish before the
	/// next drop.
	/// </summary>
	static void Drop (string item, float wait)
	{
		Drag (item, 0f, -2.5f);
		Wait (wait);
	}

	[Fact]
	public void CollisiontriggerLocksStickesAndRenrevelItems ()
	{
		Load (8);
		Drag ("stick1", 0f, -0.5f);
		Drag ("ren1", 0f, -0.5f);
		Wait (2.5f);
		Assert.Null (Find ("stick1").GetComponent<DDrag> ());
		// stick1 is locked at (3.61, -0.63) with no DDrag and counter1 at 1. ren1 shrinks to zero
		// width at x -1.099 and counter goes to 1.
		AssertAt ("stick1", 3.61f, -0.63f);
		Assert.Equal (1, GameManager.Instance.counter1);
		Assert.Equal (0f, Alpha ("Arrow1"));
		Assert.Equal (0f, Find ("ren1").transform.localScale.x, 2);
		Assert.Equal (-1.099f, At ("ren1").x, 2);
		Assert.Equal (1, GameManager.Instance.counter);
	}

	[Fact]
	public void Collisiontrigger154RevealsBoxChildren ()
	{
		Load (9);
		Drop ("Fillbottle_1", 2.5f);
		// A dropped bottle is destroyed, so Find returns null once its deferred destroy has run.
		Assert.Null (Find ("Fillbottle_1"));
		Assert.Equal (1f, Find ("Box").transform.GetChild (1).localScale.x);
		Assert.Equal (0f, Find ("Box").transform.GetChild (2).localScale.x);
		// A second bottle dropped before the first one's reveal: each reveal takes its own bottle and slot.
		foreach (string tag in new [] { "Fillbottle", "Fillbottle1" }) {
			// Box slot 1 is already filled by Fillbottle_1, so that tag starts at slot 2; Box1
			// starts at slot 1. The second drop comes 0.3 s after the first, before the first
			// reveal has finished.
			int first = tag == "Fillbottle" ? 2 : 1;
			Drop (tag + "_" + first, 0.3f);
			Drop (tag + "_" + (first + 1), 3f);
			Assert.Null (Find (tag + "_" + first));
			Assert.Null (Find (tag + "_" + (first + 1)));
			foreach (int slot in new [] { first, first + 1 })
				Assert.Equal (1f, Find (tag == "Fillbottle" ? "Box" : "Box1").transform.GetChild (slot).localScale.x);
		}
	}

	[Fact]
	public void FillbottleShelfScrollsAt9AndTheThirtiethDropEndsIt ()
	{
		Load (9);
		for (int i = 1; i <= 8; i++) Drop ("Fillbottle_" + i, 2.5f);
		Assert.Equal (6.4f, At ("Bottles").x, 2);
		Drop ("Fillbottle_9", 2.5f);
		// The ninth bottle scrolls the shelf from x 6.4 to 12.4.
		Assert.Equal (12.4f, At ("Bottles").x, 2);
		for (int i = 10; i <= 29; i++) Drop ("Fillbottle_" + i, 2.5f);
		Drag ("Fillbottle_30", 0f, -2.5f);
		// The thirtieth bottle shrinks to zero width as soon as it is released, before any wait.
		// After the wait the shelf sits at x 25.67, Box slot 30 is still hidden, and slot 29 is
		// shown.
		Assert.Equal (0f, Find ("Fillbottle_30").transform.localScale.x);
		Wait (2.5f);
		Assert.Equal (25.67f, At ("Bottles").x, 2);
		Assert.Equal (0f, Find ("Box").transform.GetChild (30).localScale.x);
		Assert.Equal (1f, Find ("Box").transform.GetChild (29).localScale.x);
	}

	[Fact]
	public void LollypopPosesFollowTheCounter ()
	{
		Load (9);
		// Each row holds x, y and z rotation for one drop. The fourth row repeats the first, so
		// the fourth lollypop takes the first pose again.
		float[,] poses = { { 1.041937f, -2.079293f, 51.41f }, { 3.059942f, -2.10107f, 0f }, { 1.899516f, -1.660908f, 0f }, { 1.041937f, -2.079293f, 51.41f } };
		for (int i = 0; i < 4; i++) {
			Drop ("Lollypop_" + (i + 1), 1.5f);
			AssertAt ("Lollypop_" + (i + 1), poses [i, 0], poses [i, 1]);
			Assert.Equal (poses [i, 2], Find ("Lollypop_" + (i + 1)).transform.localRotation.eulerAngles.z, 2);
		}
	}

	[Fact]
	public void NinthFinalCookieHidesArrow3 ()
	{
		Load (9);
		// Eight cookies with short waits leave Arrow3 showing. The ninth hides it and comes to
		// rest at (0.317, -2.589).
		for (int i = 1; i <= 8; i++) Drop ("FinalCookie_" + i, 0.2f);
		Assert.Equal (1f, Alpha ("Arrow3"));
		Drop ("FinalCookie_9", 1.5f);
		Assert.Equal (0f, Alpha ("Arrow3"));
		AssertAt ("FinalCookie_9", 0.3171913f, -2.588684f);
	}
}

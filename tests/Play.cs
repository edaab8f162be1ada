/*
 * The shared base of every test class. Its constructor registers the level layouts, sends Player's
 * console lines to a list that the tests read, and records the script-exception count. Dispose
 * then fails the test if that count has risen, and prints the collected lines. The helpers wrap
 * Player's taps and drags in asserts that the object can be reached. Parallel runs are turned off
 * because Player keeps all of its state in static fields that every test shares.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Plays a level of the host as the player would; each test also checks no script threw.</summary>
public abstract class Play : IDisposable
{
	protected readonly List<string> lines = new List<string> ();
	readonly int exceptionsBefore;

	protected Play ()
	{
		Layouts.Register ();
		Player.Print = lines.Add;
		exceptionsBefore = Player.exceptions;
	}

	public void Dispose ()
	{
		Assert.True (Player.exceptions == exceptionsBefore, string.Join ("\n", lines));
	}

	protected static void Load (int level)
	{
		Player.Load (level);
		// One frame after the load runs Start on the new scripts, so a test can tap or drag
		// straight away.
		Player.Run (Player.step);
	}

	protected static GameObject Find (string name) { return Player.Find (name); }
	protected static void Wait (float seconds) { Player.Run (seconds); }
	/// <summary>
	/// Fails when the object is inactive or has no enabled collider; Find's null also counts as
	/// unreachable.
	/// </summary>
	protected static void Tap (string name) { Assert.True (Player.Tap (Find (name)), name + " can't be tapped"); }
	protected static void Drag (string name, float x, float y) { Assert.True (Player.Drag (Find (name), new Vector3 (x, y, 0f)), name + " can't be dragged"); }
	protected static float Alpha (string name) { return Find (name).GetComponent<tk2dSprite> ().color.a; }
	protected static Vector3 At (string name) { return Find (name).transform.position; }

	protected static void AssertAt (string name, float x, float y)
	{
		Assert.Equal (x, At (name).x, 2);
		Assert.Equal (y, At (name).y, 2);
	}
}

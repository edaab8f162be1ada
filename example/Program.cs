/*
 * Runs one level from the command line: Main registers the layouts, loads the level named by the
 * first argument and runs it once, then hands each trimmed line of standard input to Command until
 * input ends. Command checks the words and calls Player to wait, tap or drag, or prints a line
 * that Show and Part build from the object's transform and components.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The host, as Unity's player would run the game: builds the level given and hands the scripts
/// the player's lines from standard input (tap NAME, drag NAME X Y, wait SECONDS, show NAME).
/// </summary>
public static class Program
{
	public static void Main (string[] args)
	{
		Layouts.Register ();
		int level;
		if (args.Length == 0 || !int.TryParse (args [0], out level)) {
			Console.WriteLine ("usage: dotnet run --project example -- LEVEL");
			return;
		}
		Player.Load (level);
		Player.Run (Player.step);
		string line;
		while ((line = Console.ReadLine ()) != null) Command (line.Trim ());
	}

	static void Command (string line)
	{
		string[] words = line.Split (new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		float seconds, x = 0f, y = 0f;
		// The object is looked up before the verb is known, so for wait the number is looked up as
		// a name too.
		GameObject target = words.Length > 1 ? Player.Find (words [1]) : null;
		// A drag needs exactly four words; a tap or show is refused at four words, and a wait
		// whose number won't parse falls through to this refusal.
		if (words [0] == "wait" && words.Length == 2 && Number (words [1], out seconds)) Player.Run (seconds);
		else if (words.Length < 2 || !new [] { "tap", "drag", "show" }.Contains (words [0]) || (words [0] == "drag") != (words.Length == 4))
			Console.WriteLine ("not understood: " + line + " (tap NAME, drag NAME X Y, wait SECONDS, show NAME)");
		else if (target == null) Console.WriteLine ("no object named " + words [1]);
		else if (words [0] == "show") Console.WriteLine (Show (target));
		else if (words [0] == "tap" && !Player.Tap (target)) Console.WriteLine (words [1] + " can't be tapped now");
		else if (words [0] == "drag" && !(Number (words [2], out x) && Number (words [3], out y))) Console.WriteLine ("not understood: " + line);
		else if (words [0] == "drag" && !Player.Drag (target, new Vector3 (x, y, 0f))) Console.WriteLine (words [1] + " can't be dragged now");
	}

	static bool Number (string word, out float value)
	{
		// The invariant culture makes the decimal point a dot whatever the machine's locale, so
		// 1.5 parses the same everywhere.
		return float.TryParse (word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	/// <summary>One line of the object's state and what each component holds.</summary>
	static string Show (GameObject o)
	{
		Transform t = o.transform;
		string line = string.Format (CultureInfo.InvariantCulture, "{0}: {1} at ({2:0.##}, {3:0.##}) scale ({4:0.##}, {5:0.##}) z-rotation {6:0.#}",
			o.name, o.activeInHierarchy ? "active" : "inactive", t.position.x, t.position.y, t.localScale.x, t.localScale.y, t.localRotation.eulerAngles.z);
		foreach (Component c in o.components) line += "; " + Part (c);
		return line;
	}

	static string Part (Component c)
	{
		// Order matters: sprite, button, sound, particles and animator come before Renderer, and a
		// MeshRenderer falls into the Renderer case; anything else prints its type name.
		tk2dSprite sprite = c as tk2dSprite;
		if (sprite != null)
			return string.Format (CultureInfo.InvariantCulture, "sprite alpha {0:0.##} order {1}{2}", sprite.color.a, sprite.SortingOrder,
				sprite.Collection == null ? "" : " \"" + sprite.Collection.spriteNames [sprite.spriteId] + "\"");
		if (c is tk2dButton) return "button " + (((Behaviour)c).enabled ? "enabled" : "disabled");
		if (c is AudioSource) return "sound " + (((AudioSource)c).isPlaying ? "playing" : "stopped");
		if (c is ParticleSystem) return "particles " + (((ParticleSystem)c).isPlaying ? "playing" : "stopped");
		if (c is tk2dSpriteAnimator) return "animator " + (((tk2dSpriteAnimator)c).Playing ? "playing" : "stopped");
		if (c is Renderer) return "renderer order " + ((Renderer)c).sortingOrder + (((Renderer)c).enabled ? "" : " disabled");
		Behaviour behaviour = c as Behaviour;
		return c.GetType ().Name + (behaviour != null && !behaviour.enabled ? " disabled" : "");
	}
}

// Replacement for 2D Toolkit (tk2d), written from the scripts' calls: the sprite with its colour,
// sorting order, scale and collection, the sprite collection's names, the button that sends its
// message when tapped, and the sprite animator.
using System.Collections.Generic;
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color (1f, 1f, 1f, 1f);
	public int SortingOrder;
	public Vector3 scale = new Vector3 (1f, 1f, 1f);
	public tk2dSpriteCollectionData Collection;
	public int spriteId;

	public void SetSprite (int newSpriteId) { spriteId = newSpriteId; }
}

/// <summary>The sprites of a collection, by name.</summary>
public class tk2dSpriteCollectionData
{
	public List<string> spriteNames = new List<string> ();

	public int GetSpriteIdByName (string name) { return spriteNames.IndexOf (name); }
}

/// <summary>Sends messageName to targetObject when its object is tapped; disabled, it ignores taps.</summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	void OnMouseDown ()
	{
		if (targetObject != null && !string.IsNullOrEmpty (messageName)) targetObject.SendMessage (messageName);
	}
}

public class tk2dSpriteAnimator : MonoBehaviour
{
	public bool Playing;

	public void Play () { Playing = true; }
}

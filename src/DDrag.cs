/*
 * Lets the player press, drag and release a 2D sprite with the mouse, and runs one step of a
 * guided sequence when the sprite is dropped inside a target area. Unity calls OnMouseDown once,
 * then OnMouseDrag every frame while the button is held, then OnMouseUp; each handler branches on
 * Application.loadedLevel and then on the object's name or tag. The press records the grab offset
 * and the starting position, raises sorting orders and swaps which guide arrows are visible. The
 * drag moves the object and, when the pointer is inside a named renderer's bounds, tweens the
 * object into place, updates GameManager flags and counters, calls a scene controller and destroys
 * this component; the release snaps the object back to where it was pressed and resets sprites and
 * arrows. Each handler raises its matching event last, so subscribers see the state after the
 * scene logic has run.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;

/// <summary>
/// Unity adds a BoxCollider2D when this component is added; the OnMouse callbacks below only fire
/// for a collider under the pointer, so without one the object could not be picked up.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class DDrag : MonoBehaviour
{
    /// <summary>
    /// Only its z is read, as the depth passed to ScreenToWorldPoint. Nothing in this class assigns
    /// the field, so that depth stays at the Vector3 default of zero for every conversion.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// World-space distance from the pointer to the object's position at the moment of the press.
    /// Adding it back during the drag keeps the grab point under the pointer instead of jumping the
    /// object's pivot onto it: object at (2, 1), pointer at (1.5, 0.5) gives (0.5, 0.5), so a later
    /// pointer at (3, 0) puts the object at (3.5, 0.5).
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Static, so all instances share one slot, and it holds the position of whichever object was
    /// pressed last. Stored as a Vector2, so the z of the pressed position is dropped here.
    /// </summary>
    public static Vector2 setPosOnUP;
    /// <summary>
    /// Read only by dragdisable; each element must carry a tk2dSprite for that method to work.
    /// </summary>
    public GameObject[] insect;

    /// <summary>
    /// Raised at the very end of OnMouseDown, after the scene-specific branches have run.
    /// </summary>
    public event Action ActionDownEvent;
    /// <summary>
    /// Raised at the end of every OnMouseDrag call, including the call in which a drop succeeds.
    /// </summary>
    public event Action ActionMoveEvent;
    /// <summary>
    /// Raised at the end of OnMouseUp, after the object has been snapped back and the scene
    /// branches have run.
    /// </summary>
    public event Action ActionUpEvent;

    /// <summary>
    /// Empty; all behaviour here is driven by the mouse callbacks rather than per-frame polling.
    /// </summary>
    void Update()
    {
    }

    /// <summary>
    /// Puts every sprite in insect on sorting order 21. An empty array leaves everything unchanged;
    /// nothing in this class calls the method.
    /// </summary>
    private void dragdisable()
    {
        foreach (GameObject insectObject in insect)
        {
            insectObject.gameObject.GetComponent<tk2dSprite>().SortingOrder = 21;
        }
    }

    /// <summary>
    /// Unity calls this once when the button goes down over this object's collider. It sets the
    /// drag state first, then applies the press effects for the current scene, and only then raises
    /// ActionDownEvent.
    /// </summary>
    private void OnMouseDown()
    {
        // The pointer is converted at depth screenPoint.z and subtracted from the current
        // position; OnMouseDrag adds this back to the converted pointer, so the object's own z
        // comes back unchanged each frame as long as the camera does not move.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // Remembered so OnMouseUp can return the object here when the release is not a drop. Only
        // x and y survive the conversion to Vector2.
        setPosOnUP = gameObject.transform.position;
        // Application.loadedLevel is the build index of the loaded scene, so each of these blocks
        // applies only in one scene. The blocks are plain ifs on distinct indices, so at most one
        // runs.
        if (Application.loadedLevel == 2)
        {
            // The name checks are separate ifs, not else-ifs; with distinct names only one of them
            // matches in this scene.
            if (transform.gameObject.transform.name == "Oilbottle")
            {
                // Every press branch starts with the same pickup sound from the PickingSound
                // object in the scene.
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                // The cover is tweened in local coordinates over 0.1 s with a bounce ease. Because
                // the reparent below happens in this same call, the tween's local target is read
                // relative to BG rather than to the bottle.
                iTween.MoveTo(GameObject.Find("cover"), iTween.Hash("x", 2.447756f, "y", 0.2815188f, "time", 0.1f, "delay", 0, "islocal", true, "easetype", iTween.EaseType.easeOutBounce));
                // Arrows are hidden and shown only through the sprite's alpha: 1 draws the arrow
                // fully opaque, 0 makes it invisible while it stays in the scene and can be found
                // by name.
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                // Detaching the cover from the bottle keeps it where it is while the bottle is
                // dragged; OnMouseUp in this scene parents it back under Oilbottle.
                GameObject.Find("cover").transform.parent = GameObject.Find("BG").transform;
            }
            // Raises the skewer to order 34 so it draws above the scene while held; a release that
            // is not a drop lowers it to 24.
            if (transform.gameObject.transform.name == "kabbab")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("kabbab").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Same press effect as kabbab, applied to the second piece; the three pieces share
            // Arrow2 and Arrow3 as their guides.
            if (transform.gameObject.transform.name == "kabbab1")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("kabbab1").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Same press effect for the third piece; each of the three only becomes droppable when
            // its own GameManager flag is set, which is checked in OnMouseDrag.
            if (transform.gameObject.transform.name == "kabbab2")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("kabbab2").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // The burger shares the kabbab pieces' arrows, so the same Arrow2/Arrow3 swap guides
            // it toward Rect1.
            if (transform.gameObject.transform.name == "Burger")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Burger").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Raises Cover to order 53 and swaps the Arrow6 guide for Arrow4; OnMouseUp in this
            // scene reverses the swap but leaves the order at 53.
            if (transform.gameObject.transform.name == "Cover")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Cover").GetComponent<tk2dSprite>().SortingOrder = 53;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
        }

        // Press effects for scene 3, where most drops call methods on the Cutting_Scene
        // controller.
        if (Application.loadedLevel == 3)
        {
            // The knife gets no order change on press; the drop itself sets its order to 24.
            if (transform.gameObject.transform.name == "Knife")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // Shows Arrow4, the guide that OnMouseDrag hides when kabbab lands in Rect.
            if (transform.gameObject.transform.name == "kabbab")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // The spoon's target in this scene is the whole BG renderer, so the arrow swap here is
            // the only press effect.
            if (transform.gameObject.transform.name == "Spoon")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Raises layero to 57 while held; a release outside Rect lowers it to 54.
            if (transform.gameObject.transform.name == "layero")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("layero").GetComponent<tk2dSprite>().SortingOrder = 57;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Shows both Arrow5 and Arrow6 so the two targets for t1 and t2 are marked together,
            // and hides Arrow3, which is shown again after each t drop and on release.
            if (transform.gameObject.transform.name == "t1")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("t1").GetComponent<tk2dSprite>().SortingOrder = 57;
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // Mirror of the t1 branch with the arrow order swapped; both end with Arrow5 and
            // Arrow6 visible and Arrow3 hidden.
            if (transform.gameObject.transform.name == "t2")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("t2").GetComponent<tk2dSprite>().SortingOrder = 57;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // A finished t1 drop shrinks Arrow5 to zero scale, which hides it whatever its alpha;
            // the scale is reset to 1 here so the colour change on the next line can show it
            // again.
            if (transform.gameObject.transform.name == "M1")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("M1").GetComponent<tk2dSprite>().SortingOrder = 67;
                // Zero scale from the earlier drop would keep the arrow hidden even at alpha 1, so
                // the scale must be restored before the colour matters.
                GameObject.Find("Arrow5").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Same as M1 but for Arrow6, which a finished t2 drop shrank to zero.
            if (transform.gameObject.transform.name == "M2")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("M2").GetComponent<tk2dSprite>().SortingOrder = 67;
                GameObject.Find("Arrow6").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Shows Arrow4, the guide hidden again when Bowl4 is dropped into Rect.
            if (transform.gameObject.transform.name == "Bowl4")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
        }

        // Press effects for scene 4; OnMouseUp in this scene mostly resets these sorting orders
        // and arrows.
        if (Application.loadedLevel == 4)
        {
            // stickflame is given the same order as the stick so the flame keeps drawing with it
            // while the stick is held; a release sets both to 73.
            if (transform.gameObject.transform.name == "Stick")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Stick").GetComponent<tk2dSprite>().SortingOrder = 53;
                GameObject.Find("stickflame").GetComponent<tk2dSprite>().SortingOrder = 53;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Glass and its five pieces are lifted together, keeping their relative layering:
            // Glass 74 with pieces at 75 to 77. The release sets them to 24 to 27, the same stack
            // 50 lower, so Piece5 stays 3 above Glass either way.
            if (transform.gameObject.transform.name == "Glass")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 74;
                GameObject.Find("Piece1").GetComponent<tk2dSprite>().SortingOrder = 75;
                GameObject.Find("Piece2").GetComponent<tk2dSprite>().SortingOrder = 76;
                GameObject.Find("Piece3").GetComponent<tk2dSprite>().SortingOrder = 75;
                GameObject.Find("Piece4").GetComponent<tk2dSprite>().SortingOrder = 76;
                GameObject.Find("Piece5").GetComponent<tk2dSprite>().SortingOrder = 77;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Rice is kept one step above its bowl (34 over 33); the release sets the same two
            // values, so press and release leave these orders as they were.
            if (transform.gameObject.transform.name == "ricebowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Same effect as the Cover press in scene 2, order 53 and the Arrow6/Arrow4 swap; here
            // the release repeats the same values instead of reversing them.
            if (transform.gameObject.transform.name == "Cover")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Cover").GetComponent<tk2dSprite>().SortingOrder = 53;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Hides Arrow4 and shows Arrow8; the release branch in this scene sets the same two
            // colours again.
            if (transform.gameObject.transform.name == "Bowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // Matches on the tag, not the name, so it applies to every object carrying that tag.
            // Because it is a separate if, a tagged object whose name also matches a later branch
            // gets both sets of effects in one press.
            if (transform.tag == "Meeeets")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // Hides Arrow3 and shows Arrow4; the release reverses the pair.
            if (transform.gameObject.transform.name == "Knife")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // The three Meet pieces are lifted to 99 while held; a release that is not a drop puts
            // each back to 73.
            if (transform.gameObject.transform.name == "Meet1")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet1").GetComponent<tk2dSprite>().SortingOrder = 99;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (transform.gameObject.transform.name == "Meet2")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet2").GetComponent<tk2dSprite>().SortingOrder = 99;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (transform.gameObject.transform.name == "Meet3")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet3").GetComponent<tk2dSprite>().SortingOrder = 99;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // This Lussan branch and the next one both match the same name, so pressing Lussan
            // runs both, and PickingSound.Play is called twice; the second call restarts the clip
            // from the beginning.
            if (transform.gameObject.transform.name == "Lussan")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Lussan").GetComponent<tk2dSprite>().SortingOrder = 99;
            }
            // Shows Arrow6, the guide that the Sample drop into Rect1 hides again.
            if (transform.gameObject.transform.name == "Sample")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // check21 picks between two guides: when set, Arrow6 is shown at full scale and Arrow2
            // hidden; otherwise Arrow2 is shown and Arrow9 hidden. OnMouseDrag uses the same flag
            // to allow the Rect1 drop.
            if (transform.gameObject.transform.name == "Lussan")
            {
                if (GameManager.Instance.check21)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    // Arrow6 may have been shrunk to zero by an earlier Lussan release with
                    // check21 set, so its scale is restored along with its alpha.
                    GameObject.Find("Arrow6").transform.localScale = new Vector3(1f, 1f, 1f);
                }
                else
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                }
            }
        }
        // Press effects for scene 5; many branches copy scene 4's values, with its own layer
        // objects for the glass.
        if (Application.loadedLevel == 5)
        {
            // Shows Arrow3 and hides Arrow1; the release reverses both.
            if (transform.gameObject.transform.name == "EmptyBowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // The glass and its two layer sprites are lifted to 74, 79 and 94; the release puts
            // Glass and Whitlelayewrs1 down to 34 and 35 but leaves frontsssss at 94.
            if (transform.gameObject.transform.name == "Glass")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 74;
                GameObject.Find("Whitlelayewrs1").GetComponent<tk2dSprite>().SortingOrder = 79;
                GameObject.Find("frontsssss").GetComponent<tk2dSprite>().SortingOrder = 94;
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (transform.gameObject.transform.name == "ricebowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            // Only shows Arrow3; the release hides it again and the drop into Rect1 also hides it.
            if (transform.gameObject.transform.name == "Mixer")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (transform.gameObject.transform.name == "Bowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // Same tag-based branch as in scene 4, with the same Arrow1/Arrow2 swap.
            if (transform.tag == "Meeeets")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (transform.gameObject.transform.name == "Knife")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // Scene 5 lifts the Meet pieces to 67 instead of scene 4's 99; this scene's release
            // has no Meet branch, so the raised order stays after a release.
            if (transform.gameObject.transform.name == "Meet1")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet1").GetComponent<tk2dSprite>().SortingOrder = 67;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (transform.gameObject.transform.name == "Meet2")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet2").GetComponent<tk2dSprite>().SortingOrder = 67;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (transform.gameObject.transform.name == "Meet3")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet3").GetComponent<tk2dSprite>().SortingOrder = 67;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (transform.gameObject.transform.name == "Sample")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            // Same check21 choice as in scene 4; only the arrows change, with one pickup sound per
            // branch.
            if (transform.gameObject.transform.name == "Lussan")
            {
                if (GameManager.Instance.check21)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Arrow6").transform.localScale = new Vector3(1f, 1f, 1f);
                }
                else
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                }
            }
        }
        // Press effects for scene 7, where the spoon and glass each have more than one drop target
        // chosen by GameManager flags.
        if (Application.loadedLevel == 7)
        {
            // The flags are tested in a fixed priority: check30, then check26, then check25, then
            // none. Only the first true one counts: with check30 false and both check26 and
            // check25 true, the check26 branch runs and Arrow5 is shown.
            if (transform.gameObject.transform.name == "Spoon")
            {
                // Each of the four branches plays the sound, lifts Spoon to 77 and hides Arrow2;
                // they differ only in the guide shown, Arrow8 for check30 or check25 and Arrow5
                // otherwise, which matches the Rect1 and Rects1 targets used in OnMouseDrag.
                if (GameManager.Instance.check30)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 77;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                }
                else if (GameManager.Instance.check26)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 77;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                }
                else if (GameManager.Instance.check25)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 77;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                }
                else
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 77;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                }
            }
            // Glass and its two layers are lifted to 54, 66 and 77; the release puts them at 14,
            // 39 and 54, keeping Glass under Waterlayer under frontlayerss in both states.
            if (transform.gameObject.transform.name == "Glass")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 54;
                GameObject.Find("Waterlayer").GetComponent<tk2dSprite>().SortingOrder = 66;
                GameObject.Find("frontlayerss").GetComponent<tk2dSprite>().SortingOrder = 77;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
        }
        // Checked for null because an event with no subscribers is null and invoking it would
        // throw.
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }



/// <summary>
/// Unity calls this every frame while the button stays down after a press on this collider. It
/// first moves the object, then tests the drop target for the current scene and name, then raises
/// ActionMoveEvent.
/// </summary>
void OnMouseDrag()
{
	// Same depth as in OnMouseDown, so the pointer converts to the same world z on every frame and
	// the offset stays consistent.
	Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
				// Converted pointer plus the press offset: a pointer now at (3, 0) with offset
				// (0.5, 0.5) gives (3.5, 0.5), and the z part of the offset puts the object back
				// at its own z.
				Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
	// basket and tractor2 follow only the pointer's x and stay on a fixed y line. Assigning a
	// Vector2 to position sets z to 0, so these two are moved onto z 0 while dragged.
	if (transform.gameObject.transform.name == "basket") {
		GameObject.Find("basket").transform.position = new Vector2(curPosition.x,-2.168757f);
	}
	else if (transform.gameObject.transform.name == "tractor2") {
		GameObject.Find("tractor2").transform.position = new Vector2(curPosition.x,0.43f);
	}
	else {
		// Every other object follows the pointer freely in x and y and keeps its z through the
		// offset.
		gameObject.transform.position = curPosition;
	}
	
	// Drop tests for scene 2; as with the press, the name checks are independent ifs.
	if (Application.loadedLevel == 2)
	{
		// Each drop test below uses the same shape: four nested strict comparisons of the
		// pointer-based position against a renderer's world-space bounds. A point exactly on an
		// edge does not count, and the test runs on every drag frame until it passes.
		if (transform.gameObject.transform.name == "Oilbottle") 
		{
			// GameObject.Find runs again on each comparison, so the named target must exist in the
			// scene whenever this object is dragged, or the lookup returns null and the bounds
			// read throws.
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							// Destroy removes this component at the end of the frame, not
							// immediately, so the rest of this call still runs. From the next
							// frame on no drag or release callbacks reach it, so the object is not
							// snapped back by OnMouseUp and the tween below decides where it ends
							// up.
							Destroy(GameObject.Find ("Oilbottle").GetComponent<DDrag>());
							GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							// Without islocal the target is a world position; the tween starts
							// from wherever the drag left the bottle and takes 0.5 s.
							iTween.MoveTo(GameObject.Find ("Oilbottle"), iTween.Hash("x", -0.8661056f,"y", 1.47f, "time", 0.5f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							// Scale is set back to 1 so the bottle lands at its normal size.
							GameObject.Find ("Oilbottle").transform.localScale = new Vector3(1f,1f,1f);
							// check15 is a shared GameManager flag that many drops set or clear;
							// in scene 3 the first spoon drop needs it false.
							GameManager.Instance.check15 = false;
							// Hands control to the scene's Game_Play controller once the bottle is
							// in place.
							GameObject.Find ("Game_Play").GetComponent<Game_Play>().oilbottlefunction();
						}
					}
				}
			}
		}
		// The name and check11 are tested together, so while check11 is false kabbab can be
		// dragged anywhere without triggering the drop.
		if (transform.gameObject.transform.name == "kabbab" && GameManager.Instance.check11)
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("kabbab").GetComponent<DDrag>());
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							// islocal makes the target a local position relative to the skewer's
							// parent, and each of the three pieces has its own target point.
							iTween.MoveTo(GameObject.Find ("kabbab"), iTween.Hash("x", -0.2368891f,"y", 0.5440702f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("kabbab").transform.localScale = new Vector3(1f,1f,1f);
							GameManager.Instance.check15 = false;
							// Shared by the three pieces: each successful drop adds 1, and only
							// the drop that brings the count exactly to 3 runs the follow-up.
							// Starting from 0, the first two drops give 1 and 2 with no effect,
							// and the third gives 3 and calls kabbabfunction12.
							GameManager.Instance.dresscounter+=1;
							// An equality test, so the follow-up fires once; a count that is
							// already above 3 would never match.
							if(GameManager.Instance.dresscounter == 3){
								GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Game_Play").GetComponent<Game_Play>().kabbabfunction12();
							}
						}
					}
				}
			}
		}
		// Gated by check12 instead of check11; otherwise identical to the kabbab drop apart from
		// its target point.
		if (transform.gameObject.transform.name == "kabbab1" && GameManager.Instance.check12)
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("kabbab1").GetComponent<DDrag>());
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("kabbab1"), iTween.Hash("x", -0.04670548f,"y", -0.1175663f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("kabbab1").transform.localScale = new Vector3(1f,1f,1f);
							GameManager.Instance.check15 = false;
							GameManager.Instance.dresscounter+=1;
							if(GameManager.Instance.dresscounter == 3){
								GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Game_Play").GetComponent<Game_Play>().kabbabfunction12();
							}
						}
					}
				}
			}
		}
		// Gated by check13; the third of the pieces that share dresscounter.
		if (transform.gameObject.transform.name == "kabbab2" && GameManager.Instance.check13)
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("kabbab2").GetComponent<DDrag>());
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("kabbab2"), iTween.Hash("x", 0.08672428f,"y", -0.7604553f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("kabbab2").transform.localScale = new Vector3(1f,1f,1f);
							GameManager.Instance.check15 = false;
							GameManager.Instance.dresscounter+=1;
							if(GameManager.Instance.dresscounter == 3){
								GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Game_Play").GetComponent<Game_Play>().kabbabfunction12();
							}
						}
					}
				}
			}
		}
		// The burger needs no flag and does not touch dresscounter; it hides both Arrow3 and
		// Arrow2 itself before calling burgerfunctions.
		if (transform.gameObject.transform.name == "Burger") 
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Burger").GetComponent<DDrag>());
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Burger"), iTween.Hash("x", -5.026742f,"y", -1.070498f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("Burger").transform.localScale = new Vector3(1f,1f,1f);
							// After landing the burger is lowered to order 21.
							GameObject.Find ("Burger").GetComponent<tk2dSprite>().SortingOrder = 21;
							GameManager.Instance.check15 = false;
							GameObject.Find ("Game_Play").GetComponent<Game_Play>().burgerfunctions();
						}
					}
				}
			}
		}
		// The bowl's target is the Cloth renderer rather than a Rect. This drop calls no
		// controller method; it only tweens the bowl, hides Arrow8 and clears check15.
		if (transform.gameObject.transform.name == "Bowl") 
		{
			if(curPosition.x > GameObject.Find ("Cloth").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Cloth").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Cloth").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Cloth").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Bowl").GetComponent<DDrag>());
							GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Bowl"), iTween.Hash("x", 3.010504f,"y", -2.335059f, "time", 0.5f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							
							GameManager.Instance.check15 = false;
						}
					}
				}
			}
		}
	}
	
	// Drop tests for scene 3; these hand off to methods on the Cutting_Scene controller.
	if (Application.loadedLevel == 3)
	{
		// Knife drop into Rect: the knife is placed at a world point, drawn at order 24 and reset
		// to scale 1 before knifefunctions runs.
		if (transform.gameObject.transform.name == "Knife") 
		{
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Knife").GetComponent<DDrag>());
							GameObject.Find ("Knife").GetComponent<tk2dSprite>().SortingOrder = 24;
							GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Knife"), iTween.Hash("x", -0.5434042f,"y", 2.071725f, "time", 0.5f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("Knife").transform.localScale = new Vector3(1f,1f,1f);
							GameManager.Instance.check15 = false;
							GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().knifefunctions();
						}
					}
				}
			}
		}
		// kabbab moves to its local target in 0.5 s; after a 0.3 s delay it also rotates to z 0
		// and scales to 1 over 1.1 s, so the move is almost done before the other two tweens
		// begin.
		if (transform.gameObject.transform.name == "kabbab") 
		{
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("kabbab").GetComponent<DDrag>());
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("kabbab"), iTween.Hash("x", -4.39f,"y", -1.019609f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							iTween.RotateTo (GameObject.Find ("kabbab"), iTween.Hash("z", 0f, "time", 1.1, "delay", 0.3,"islocal",true,"easetype", iTween.EaseType.linear));
							iTween.ScaleTo(GameObject.Find ("kabbab"), iTween.Hash("x", 1f,"y", 1f, "time", 1.1, "delay", 0.3,"islocal",true,"easetype", iTween.EaseType.linear));
							GameObject.Find ("kabbab").GetComponent<tk2dSprite>().SortingOrder = 29;
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							// Unlike the scene 2 drops, this one leaves check15 unchanged.
							GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().knifefunctions12();
						}
					}
				}
			}
		}
		// The spoon is tested against the whole BG renderer, so nearly any position on the
		// background counts, and the two blocks below differ only in the flag they require and the
		// controller method they call.
		if (transform.gameObject.transform.name == "Spoon") 
		{
			if(curPosition.x > GameObject.Find ("BG").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("BG").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("BG").GetComponent<Renderer>().bounds.min.y)
					{
						// This first spoon drop needs check15 to be false and then sets it true,
						// so the same condition cannot pass twice from this block.
						if(curPosition.y < GameObject.Find ("BG").GetComponent<Renderer>().bounds.max.y && !GameManager.Instance.check15)
						{
							Destroy(GameObject.Find ("Spoon").GetComponent<DDrag>());
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Spoon"), iTween.Hash("x", 3.342172f,"y", 0.3177689f, "time", 0.5f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							// Setting check15 here is what blocks this branch on any later spoon
							// drag in this scene.
							GameManager.Instance.check15 = true;
							GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().spoonfunctions();
						}
					}
				}
			}
			// Second spoon target, gated by check16 and clearing it. Because Destroy is deferred,
			// if check15 was false and check16 true, both blocks run in the same call and both
			// spoonfunctions and spoonfunctions1 are called.
			if(curPosition.x > GameObject.Find ("BG").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("BG").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("BG").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("BG").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check16)
						{
							Destroy(GameObject.Find ("Spoon").GetComponent<DDrag>());
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Spoon"), iTween.Hash("x", 3.342172f,"y", 0.3177689f, "time", 0.5f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameManager.Instance.check16 = false;
							GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().spoonfunctions1();
						}
					}
				}
			}
		}
		// layero drop starts a chain of timed tweens on one call: move in 0.5 s, rotate to z
		// 267.12 after 0.3 s, grow olayer to scale 1 after 0.5 s, then a second move down to local
		// y -1.452246 after 0.6 s. The delays, not the call order, set when each step happens.
		if (transform.gameObject.transform.name == "layero") {
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("layero"), iTween.Hash("x", -4.452246f,"y", 0.1731411f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							iTween.RotateTo(GameObject.Find ("layero"), iTween.Hash("z", 267.12f, "time", 1.1, "delay", 0.3,"islocal",true,"easetype", iTween.EaseType.linear));
							// The scale tween targets the separate olayer object, not layero.
							iTween.ScaleTo(GameObject.Find ("olayer"), iTween.Hash("x", 1f,"y", 1f, "time", 1.1, "delay", 0.5,"islocal",true,"easetype", iTween.EaseType.linear));
							iTween.MoveTo(GameObject.Find ("layero"), iTween.Hash("y", -1.452246f, "time", 1.4, "delay", 0.6,"islocal",true,"easetype", iTween.EaseType.linear));
							// Placed after the tweens here, but since Destroy is deferred the
							// order in this block does not change the result.
							Destroy(GameObject.Find ("layero").GetComponent<DDrag>());
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().Bowl1function();
						}
					}
				}
			}
		}
		// The t1 and t2 drops share new1counter; whichever lands second triggers t1function.
		if (transform.gameObject.transform.name == "t1") {
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("t1").GetComponent<DDrag>());
							GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("t1"), iTween.Hash("x", -3.688485f,"y", 2.089931f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							// Zero scale hides Arrow5 regardless of its alpha; the M1 press later
							// restores it to scale 1.
							GameObject.Find ("Arrow5").transform.localScale = new Vector3(0f,0f,0f);
							GameObject.Find ("t1").GetComponent<tk2dSprite>().SortingOrder = 24;
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							// Arrow3 is shown after each t drop and hidden again in the same call
							// when the count reaches 2.
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
							// Starting from 0: the first of t1 or t2 makes 1 and leaves Arrow3
							// showing, the second makes 2, hides Arrow3 and calls t1function
							// exactly once.
							GameManager.Instance.new1counter+=1;
							if(GameManager.Instance.new1counter == 2){
								GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().t1function();
							}
						}
					}
				}
			}
		}
		// Mirror of t1 using Arrow6 and its own target; it calls the same t1function when the
		// shared count reaches 2.
		if (transform.gameObject.transform.name == "t2") {
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("t2").GetComponent<DDrag>());
							GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("t2"), iTween.Hash("x", -4.614361f,"y", -1.700257f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							// Arrow6 is shrunk to zero; the M2 press brings it back to scale 1.
							GameObject.Find ("Arrow6").transform.localScale = new Vector3(0f,0f,0f);
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
							GameManager.Instance.new1counter+=1;
							if(GameManager.Instance.new1counter == 2){
								GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().t1function();
							}
						}
					}
				}
			}
		}
		// M1 and M2 share colourcounter the same way t1 and t2 share new1counter: each drop adds 1
		// and the one that reaches 2 hides Arrow7 and calls M1function.
		if (transform.gameObject.transform.name == "M1") {
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("M1").GetComponent<DDrag>());
							GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("M1"), iTween.Hash("x", -4.540092f,"y", 0.6623274f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							// Arrow5 is shrunk again after being restored by the M1 press.
							GameObject.Find ("Arrow5").transform.localScale = new Vector3(0f,0f,0f);
							// Straightens the piece to z 0 over 1 s after a 0.3 s delay, following
							// the 0.5 s move.
							iTween.RotateTo(GameObject.Find ("M1"), iTween.Hash("z", 0f, "time", 1, "delay", 0.3,"islocal",true,"easetype", iTween.EaseType.linear));
							GameObject.Find ("M1").GetComponent<tk2dSprite>().SortingOrder = 51;
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("Arrow7").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
							// Starting from 0: the first of M1 or M2 gives 1, the second gives 2
							// and runs the follow-up; this counter is separate from new1counter.
							GameManager.Instance.colourcounter++;
							if(GameManager.Instance.colourcounter == 2){
								GameObject.Find ("Arrow7").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().M1function();
							}
						}
					}
				}
			}
		}
		// Mirror of M1 for M2, with Arrow6 as its guide and the same shared follow-up.
		if (transform.gameObject.transform.name == "M2") {
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("M2").GetComponent<DDrag>());
							GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("M2"), iTween.Hash("x", -4.023907f,"y", -0.9520772f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							// Negative x and y in the sprite's scale mirror it on both axes, which
							// looks the same as a half turn.
							GameObject.Find ("M2").GetComponent<tk2dSprite>().scale = new Vector3(-1f,-1f,1f);
							GameObject.Find ("Arrow6").transform.localScale = new Vector3(0f,0f,0f);
							iTween.RotateTo(GameObject.Find ("M2"), iTween.Hash("z", 0f, "time", 1, "delay", 0.3,"islocal",true,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("M2").GetComponent<tk2dSprite>().SortingOrder = 51;
							// Here the increment comes before Arrow7 is shown, but the shared
							// check below still hides Arrow7 on the second drop, so the result
							// matches M1.
							GameManager.Instance.colourcounter++;
							GameObject.Find ("Arrow7").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
							if(GameManager.Instance.colourcounter == 2){
								GameObject.Find ("Arrow7").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().M1function();
							}
							
						}
					}
				}
			}
		}
		// Bowl4 drop moves the bowl to its local target and, after 0.3 s, tilts it to z 88.9 over
		// 1.1 s before Bowl4function runs.
		if (transform.gameObject.transform.name == "Bowl4") {
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							
							Destroy(GameObject.Find ("Bowl4").GetComponent<DDrag>());
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							
							iTween.MoveTo(GameObject.Find ("Bowl4"), iTween.Hash("x", -0.3324912f,"y", 3.5f, "time", 0.5f, "delay", 0,"islocal",true,"easetype", iTween.EaseType.linear));
							iTween.RotateTo(GameObject.Find ("Bowl4"), iTween.Hash("z", 88.9f, "time", 1.1, "delay", 0.3,"islocal",true,"easetype", iTween.EaseType.linear));
							
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("Cutting_Scene").GetComponent<Cutting_Scene>().Bowl4function();
						}
					}
				}
			}
		}
	}
	
	// Drop tests for scene 4; here several pieces share Rect1 as their target.
	if (Application.loadedLevel == 4)
	{
		// In scene 4, check30 gates Meet1's drop, and the drop clears it.
		if (GameManager.Instance.check30 && transform.gameObject.transform.name == "Meet1") 
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Meet1").GetComponent<DDrag>());
							// Stops any tween already running on Meet1 before starting the move
							// into place, so an earlier tween cannot keep moving it.
							iTween.Stop(GameObject.Find ("Meet1"));
							GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							Debug.Log("in the rect 1");
							iTween.MoveTo(GameObject.Find ("Meet1"), iTween.Hash("x", 3.866932f,"y", -1.1f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							// Each Meet drop in this scene sets check15 true instead of clearing
							// it.
							GameManager.Instance.check15 = true;
							GameManager.Instance.check30 = false;
						}
					}
				}
			}
		}
			// Meet2 has no flag gate, so it drops whenever the pointer is inside Rect1; it lands
			// at the same local point as Meet1.
			if (transform.gameObject.transform.name == "Meet2") 
			{
				if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
					if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
					{
						if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
						{
							if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
							{
								Destroy(GameObject.Find ("Meet2").GetComponent<DDrag>());
								GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								Debug.Log("in the rect 2");
								// Here the stop happens after the arrow and log lines, but still
								// before the new MoveTo, which is the order that matters.
								iTween.Stop(GameObject.Find ("Meet2"));
								iTween.MoveTo(GameObject.Find ("Meet2"), iTween.Hash("x", 3.866932f,"y", -1.1f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
								GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
								GameManager.Instance.check15 = true;
							}
						}
					}
				}
			}
				// Meet3 is handled exactly like Meet2 and lands at the same local point.
				if (transform.gameObject.transform.name == "Meet3") 
				{
					if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
						if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
						{
							if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
							{
								if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
								{
									Destroy(GameObject.Find ("Meet3").GetComponent<DDrag>());
									GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
									Debug.Log("in the rect 3");
									iTween.Stop(GameObject.Find ("Meet3"));
									iTween.MoveTo(GameObject.Find ("Meet3"), iTween.Hash("x", 3.866932f,"y", -1.1f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
									GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
									GameManager.Instance.check15 = true;
								}
							}
						}
					}
				}
		
		// Glass drop into Rect: placed at its local target at scale 1, with check15 cleared; this
		// scene's Glass drop calls no controller.
		if (transform.gameObject.transform.name == "Glass") 
		{
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Glass").GetComponent<DDrag>());
							GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Glass"), iTween.Hash("x", -0.501f,"y", -0.916f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("Glass").transform.localScale = new Vector3(1f,1f,1f);
							GameManager.Instance.check15 = false;
						}
					}
				}
			}
		}
		// Sample also lands in Rect1 at the Meet pieces' x but lower, at local y -2.533.
		if (transform.gameObject.transform.name == "Sample") 
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Sample").GetComponent<DDrag>());
							GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							Debug.Log("in the rect 3");
							iTween.Stop(GameObject.Find ("Sample"));
							iTween.MoveTo(GameObject.Find ("Sample"), iTween.Hash("x", 3.866932f,"y", -2.533f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameManager.Instance.check15 = true;
						}
					}
				}
			}
		}
		// Lussan has two targets: Rect while check10 is false, and Rect1 while check21 is true.
		// They are separate ifs, so if the pointer is inside both and both flags allow it, both
		// run in the same call and the second placement wins.
		if (transform.gameObject.transform.name == "Lussan") 
		{
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						// check10 false allows this drop and the drop sets it true, so this target
						// accepts Lussan once.
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check10 == false)
						{
							Destroy(GameObject.Find ("Lussan").GetComponent<DDrag>());
							GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							// Rotation is reset to zero before the tween so the piece lands
							// upright.
							GameObject.Find ("Lussan").transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
							iTween.MoveTo(GameObject.Find ("Lussan"), iTween.Hash("x", -0.3007052f,"y", -1.293208f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find("Lussan").transform.localScale = new Vector3(1f,1f,1f);;
							GameManager.Instance.check15 = false;
							GameManager.Instance.check10 = true;
						}
					}
				}
			}
			// The Rect1 target needs check21; it does not clear that flag.
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check21)
						{
							Destroy(GameObject.Find ("Lussan").GetComponent<DDrag>());
							GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							Debug.Log("in the rect 3");
							iTween.Stop(GameObject.Find ("Lussan"));
							// Halves the scale before moving to the second target, where Lussan
							// sits smaller than after the Rect drop.
							GameObject.Find ("Lussan").transform.localScale = new Vector3(0.5f,0.5f,0.5f);
							iTween.MoveTo(GameObject.Find ("Lussan"), iTween.Hash("x",3.96f,"y",-2.44f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameManager.Instance.check15 = true;
						}
					}
				}
			}
		}
	}
	
	
	
	// Drop tests for scene 5.
	if (Application.loadedLevel == 5)
	{
		
		
		// EmptyBowl drop into Rect1 tweens the bowl to a world point and clears check15.
		if (transform.gameObject.transform.name == "EmptyBowl")
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("EmptyBowl").GetComponent<DDrag>());
							// Zero scale hides the object named "EmptyBowl (1)" without destroying
							// it.
							GameObject.Find ("EmptyBowl (1)").transform.localScale = new Vector3(0f,0f,0f);
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("EmptyBowl"), iTween.Hash("x", 3.064f,"y", -1.919f, "time", 0.5f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameManager.Instance.check15 = false;
						}
					}
				}
			}
		}
		
		// ricebowl drop keeps Rice one order above the bowl, as the press does, then places the
		// bowl at a world point at scale 1.
		if (transform.gameObject.transform.name == "ricebowl") 
		{
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("ricebowl").GetComponent<DDrag>());
							GameObject.Find ("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
							GameObject.Find ("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("ricebowl"), iTween.Hash("x", 0.6674954f,"y", -0.5f, "time", 0.5f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find ("ricebowl").transform.localScale = new Vector3(1f,1f,1f);
							GameManager.Instance.check15 = false;
						}
					}
				}
			}
		}
		// Glass drop into Rect1 lands at a world point next to EmptyBowl's target, only 0.06
		// higher in y.
		if (transform.gameObject.transform.name == "Glass") 
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Glass").GetComponent<DDrag>());
							// Zero scale hides frontsssss, the front layer the press had lifted to
							// order 94.
							GameObject.Find ("frontsssss").transform.localScale = new Vector3(0f,0f,0f);
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Glass"), iTween.Hash("x", 3.064f,"y", -1.859f, "time", 0.5f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameManager.Instance.check15 = false;
						}
					}
				}
			}
		}
		// The mixer's tween takes only 0.1 s, so it snaps into place faster than the 0.5 s drops
		// elsewhere.
		if (transform.gameObject.transform.name == "Mixer") 
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Mixer").GetComponent<DDrag>());
							GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Mixer"), iTween.Hash("x", 3.922935f,"y", -1.671535f, "time", 0.1f, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameManager.Instance.check15 = false;
						}
					}
				}
			}
		}
		// Each Meet piece in this scene has its own landing point in Rect1 and marks itself placed
		// with its own flag.
		if (transform.gameObject.transform.name == "Meet1") 
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Meet1").GetComponent<DDrag>());
							GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Meet1"), iTween.Hash("x", 5.845273f,"y", -0.1145759f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							// Set on every successful Meet1 drop and not cleared anywhere in this
							// class.
							GameManager.Instance.check14 = true;
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
							// check14, check16 and check17 mark Meet1, Meet2 and Meet3 placed.
							// The other drops here clear check15, so Meet1 has a flag of its own.
							// Arrow4 is shown after each drop and hidden once all three are true.
							// The pieces may land in any order.
							if(GameManager.Instance.check14 == true && GameManager.Instance.check16 == true && GameManager.Instance.check17 == true){
								GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							}
						}
					}
				}
			}
		}
		// check16 is the same GameManager flag that gates the second spoon drop in scene 3.
		if (transform.gameObject.transform.name == "Meet2") 
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Meet2").GetComponent<DDrag>());
							GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Meet2"), iTween.Hash("x", 5.496928f,"y", -0.1131916f, "time", 0.5f,"islocal",true, "delay", 0,"easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							// Marks Meet2 placed for the shared three-flag test below.
							GameManager.Instance.check16 = true;
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
							if(GameManager.Instance.check14 == true && GameManager.Instance.check16 == true && GameManager.Instance.check17 == true){
								GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							}
						}
					}
				}
			}
		}
		// The third Meet piece; its tween omits the delay key, so it starts with no delay like the
		// others.
		if (transform.gameObject.transform.name == "Meet3") 
		{
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find ("Meet3").GetComponent<DDrag>());
							GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find ("Meet3"), iTween.Hash("x", 5.284846f,"y", -0.1287646f, "time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							// Marks Meet3 placed; check17 is also the flag that gates the first
							// spoon target in scene 7.
							GameManager.Instance.check17 = true;
							GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
							if(GameManager.Instance.check14 == true && GameManager.Instance.check16 == true && GameManager.Instance.check17 == true){
								GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
							}
						}
					}
				}
			}
		}
	}
	
	
	// Drop tests for scene 7; the spoon and the glass each carry more than one flag-gated drop
	// block.
	if (Application.loadedLevel == 7)
	{
		// Four independent blocks alternate between two targets, Rects1 and Rect1, each gated by a
		// different flag. They are plain ifs, so more than one can run in one call when the
		// pointer is inside the target and several flags allow it.
		if (transform.gameObject.transform.name == "Spoon")
		{
			if(curPosition.x > GameObject.Find ("Rects1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rects1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rects1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rects1").GetComponent<Renderer>().bounds.max.y)
						{
							// The first Rects1 drop needs check17 false and then sets it true, so
							// this block accepts the spoon once.
							if(GameManager.Instance.check17 == false){
								Destroy(GameObject.Find ("Spoon").GetComponent<DDrag>());
								GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Spoon").GetComponent<tk2dSprite>().SortingOrder = 33;
								// A 0.1 s tween to a local point on the left; the two Rect1 blocks
								// send the spoon to a point on the right at the same y.
								iTween.MoveTo(GameObject.Find ("Spoon"), iTween.Hash("x", -3.98f,"y", -2.106056f, "time", 0.1f, "islocal",true,"easetype", iTween.EaseType.linear));
								GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
								// Whitelayer is set to 0.85 here and to 0.65 by the check26 drop
								// below, so the later drop leaves it smaller.
								GameObject.Find ("Whitelayer").transform.localScale = new Vector3(0.85f,0.85f,0.85f);
								GameManager.Instance.check17 = true;
							}
						}
					}
				}
			}
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							// check25 allows the Rect1 drop once; the drop clears it.
							if(GameManager.Instance.check25){
								Destroy(GameObject.Find ("Spoon").GetComponent<DDrag>());
								GameObject.Find ("Spoon").GetComponent<tk2dSprite>().SortingOrder = 33;
								GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								iTween.MoveTo(GameObject.Find ("Spoon"), iTween.Hash("x", 3.706144f,"y", -2.106056f, "time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear));
								GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
								GameManager.Instance.check25 = false;
							}
						}
					}
				}
			}
			
			if(curPosition.x > GameObject.Find ("Rects1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rects1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rects1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rects1").GetComponent<Renderer>().bounds.max.y)
						{
							// Same Rects1 target as the first block, gated by check26 and clearing
							// it.
							if(GameManager.Instance.check26){
								Destroy(GameObject.Find ("Spoon").GetComponent<DDrag>());
								GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								GameObject.Find ("Spoon").GetComponent<tk2dSprite>().SortingOrder = 33;
								iTween.MoveTo(GameObject.Find ("Spoon"), iTween.Hash("x", -3.98f,"y", -2.106056f, "time", 0.1f, "islocal",true,"easetype", iTween.EaseType.linear));
								GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
								GameObject.Find ("Whitelayer").transform.localScale = new Vector3(0.65f,0.65f,0.65f);
								GameManager.Instance.check26 = false;
							}
						}
					}
				}
			}
			
			if(curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							// Same Rect1 target as the check25 block, gated by check30 and
							// clearing it.
							if(GameManager.Instance.check30){
								Destroy(GameObject.Find ("Spoon").GetComponent<DDrag>());
								GameObject.Find ("Spoon").GetComponent<tk2dSprite>().SortingOrder = 33;
								GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								iTween.MoveTo(GameObject.Find ("Spoon"), iTween.Hash("x", 3.706144f,"y", -2.106056f, "time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear));
								GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
								GameManager.Instance.check30 = false;
							}
						}
					}
				}
			}
		}
		
		
		// Both glass blocks test the same Rect and place the glass at the same local point; they
		// differ only in the flag: check18 false (then set true) or check28 true (then cleared).
		// With check18 false and check28 true, both run in one call.
		if (transform.gameObject.transform.name == "Glass") 
		{
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							// Allows the first glass drop and then sets check18, so this block
							// passes once.
							if(GameManager.Instance.check18 == false){
								Destroy(GameObject.Find ("Glass").GetComponent<DDrag>());
								GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								iTween.MoveTo(GameObject.Find ("Glass"), iTween.Hash("x", -0.8f,"y", -0.67f, "time", 0.5f, "islocal",true,"easetype", iTween.EaseType.linear));
								GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
								GameManager.Instance.check18 = true;
							}
						}
					}
				}
			}
			
			
			if(curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.x){
				if(curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					if(curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						if(curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							// Allows a later glass drop while check28 is true and clears it.
							if(GameManager.Instance.check28){
								Destroy(GameObject.Find ("Glass").GetComponent<DDrag>());
								GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
								iTween.MoveTo(GameObject.Find ("Glass"), iTween.Hash("x", -0.8f,"y", -0.67f, "time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear));
								GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
								GameManager.Instance.check28 = false;
							}
						}
					}
				}
			}
			
		}
		
		
		
		
	}
	// Raised on every drag frame, whether or not a drop happened in this call.
	if(ActionMoveEvent != null)
	{
		ActionMoveEvent();
	}
}





/// <summary>
/// Unity calls this when the button is released after a press on this collider. After a successful
/// drop the component is already destroyed, so this runs only for releases outside a target; it
/// snaps the object back, then resets the scene's sprites and arrows, then raises ActionUpEvent.
/// </summary>
void OnMouseUp()
{
	// Assigning the stored Vector2 also sets z to 0: an object pressed at (1.2, -0.5, 3) comes
	// back to (1.2, -0.5, 0).
	gameObject.transform.position = setPosOnUP;
	
	// Release effects for scene 7.
	if (Application.loadedLevel == 7)
	{
		// Puts the glass stack back to 14, 39 and 54 and shows Arrow9 again, the guide the press
		// hid.
		if (transform.gameObject.transform.name == "Glass") 
		{
			GameObject.Find ("Glass").GetComponent<tk2dSprite>().SortingOrder = 14;
			GameObject.Find ("Waterlayer").GetComponent<tk2dSprite>().SortingOrder = 39;
			GameObject.Find ("frontlayerss").GetComponent<tk2dSprite>().SortingOrder = 54;
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow9").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		
		// Uses the same priority as the press, check30 then check26 then check25 then none, and
		// undoes the press's arrow change for whichever branch matched; the spoon ends at order 37
		// in every case.
		if (transform.gameObject.transform.name == "Spoon") 
		{
			if(GameManager.Instance.check30){
				GameObject.Find ("Spoon").GetComponent<tk2dSprite>().SortingOrder = 37;
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			}else if(GameManager.Instance.check26) {
				GameObject.Find ("Spoon").GetComponent<tk2dSprite>().SortingOrder = 37;
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			}else if(GameManager.Instance.check25){
				GameObject.Find ("Spoon").GetComponent<tk2dSprite>().SortingOrder = 37;
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			}else{
				GameObject.Find ("Spoon").GetComponent<tk2dSprite>().SortingOrder = 37;
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			}
			if (transform.gameObject.transform.name == "Glass") 
			{
				GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
				GameObject.Find ("Glass").GetComponent<tk2dSprite>().SortingOrder = 74;
				GameObject.Find ("Waterlayer").GetComponent<tk2dSprite>().SortingOrder = 79;
				GameObject.Find ("frontlayerss").GetComponent<tk2dSprite>().SortingOrder = 94;
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
				GameObject.Find ("Arrow9").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			}
		}
	}
	
	// Release effects for scene 2.
	if (Application.loadedLevel == 2)
	{
		// The cover is made a child of the bottle again and bounces to a local point on it over
		// 0.5 s, so it moves with the bottle on the next drag until a press detaches it.
		if (transform.gameObject.transform.name == "Oilbottle")
		{
			GameObject.Find ("cover").transform.parent = GameObject.Find ("Oilbottle").transform;
			iTween.MoveTo(GameObject.Find ("cover"), iTween.Hash("x", -0.1847243f,"y", 1.268545f, "time", 0.5f, "delay", 0, "islocal",true,"easetype", iTween.EaseType.easeOutBounce));
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		// Lowers the skewer from its press order of 34 to 24 and shows Arrow3 again.
		if (transform.gameObject.transform.name == "kabbab")
		{
			GameObject.Find ("kabbab").GetComponent<tk2dSprite>().SortingOrder = 24;
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		if (transform.gameObject.transform.name == "kabbab1")
		{
			GameObject.Find ("kabbab1").GetComponent<tk2dSprite>().SortingOrder = 24;
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		if (transform.gameObject.transform.name == "kabbab2")
		{
			GameObject.Find ("kabbab2").GetComponent<tk2dSprite>().SortingOrder = 24;
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		// The burger also goes to 24 after a release; after a successful drop it is set to 21
		// instead.
		if (transform.gameObject.transform.name == "Burger")
		{
			GameObject.Find ("Burger").GetComponent<tk2dSprite>().SortingOrder = 24;
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		// Reverses the press's arrow swap; Cover keeps the order 53 set on press.
		if (transform.gameObject.transform.name == "Cover")
		{
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		// Shows Arrow4 and hides Arrow8, so Arrow8 is visible only while the bowl is held.
		if (transform.gameObject.transform.name == "Bowl")
		{
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
	}
	
	// Release effects for scene 3.
	if (Application.loadedLevel == 3)
	{
		if (transform.gameObject.transform.name == "Knife")
		{
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		if (transform.gameObject.transform.name == "kabbab")
		{
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		if (transform.gameObject.transform.name == "Spoon")
		{
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		// layero goes to 54, below its press value of 57.
		if (transform.gameObject.transform.name == "layero")
		{
			GameObject.Find ("layero").GetComponent<tk2dSprite>().SortingOrder = 54;
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		// t1 settles at 46 and t2 at 44 after a release, so t1 draws above t2 while they wait.
		if (transform.gameObject.transform.name == "t1")
		{
			GameObject.Find ("t1").GetComponent<tk2dSprite>().SortingOrder = 46;
			GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		// Hides both Arrow6 and Arrow5 and shows Arrow3 again, undoing the t2 press.
		if (transform.gameObject.transform.name == "t2")
		{
			GameObject.Find ("t2").GetComponent<tk2dSprite>().SortingOrder = 44;
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		// M1 and M2 both go to 47 after a release, down from 67 while held.
		if (transform.gameObject.transform.name == "M1")
		{
			GameObject.Find ("M1").GetComponent<tk2dSprite>().SortingOrder = 47;
			GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow7").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		if (transform.gameObject.transform.name == "M2")
		{
			GameObject.Find ("M2").GetComponent<tk2dSprite>().SortingOrder = 47;
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow7").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		if (transform.gameObject.transform.name == "Bowl4")
		{
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
	}
	// Release effects for scene 4.
	if (Application.loadedLevel == 4)
	{
		// The stick also plays the pickup sound on release and is set to 73, higher than its press
		// order of 53.
		if (transform.gameObject.transform.name == "Stick")
		{
			GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
			GameObject.Find ("Stick").GetComponent<tk2dSprite>().SortingOrder = 73;
			GameObject.Find ("stickflame").GetComponent<tk2dSprite>().SortingOrder = 73;
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		// Sets the glass stack to 24 to 27, 50 below the press values with the same spacing, and
		// hides Arrow2 again.
		if (transform.gameObject.transform.name == "Glass")
		{
			GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
			GameObject.Find ("Glass").GetComponent<tk2dSprite>().SortingOrder = 24;
			GameObject.Find ("Piece1").GetComponent<tk2dSprite>().SortingOrder = 25;
			GameObject.Find ("Piece2").GetComponent<tk2dSprite>().SortingOrder = 26;
			GameObject.Find ("Piece3").GetComponent<tk2dSprite>().SortingOrder = 25;
			GameObject.Find ("Piece4").GetComponent<tk2dSprite>().SortingOrder = 26;
			GameObject.Find ("Piece5").GetComponent<tk2dSprite>().SortingOrder = 27;
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow7").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		if (transform.gameObject.transform.name == "ricebowl")
		{
			GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
			GameObject.Find ("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
			GameObject.Find ("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		if (transform.gameObject.transform.name == "Cover")
		{
			GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
			GameObject.Find ("Cover").GetComponent<tk2dSprite>().SortingOrder = 53;
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		if (transform.gameObject.transform.name == "Bowl")
		{
			GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow8").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		// Resets all three Meet pieces to 43. A tagged Meet piece also meets its own name branch
		// further down, which runs later and leaves that piece at 73.
		if (transform.tag == "Meeeets")
		{
			GameObject.Find ("Meet2").GetComponent<tk2dSprite>().SortingOrder = 43;
			GameObject.Find ("Meet3").GetComponent<tk2dSprite>().SortingOrder = 43;
			GameObject.Find ("Meet1").GetComponent<tk2dSprite>().SortingOrder = 43;
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		if (transform.gameObject.transform.name == "Knife")
		{
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		// Lowers Meet1 from 99 to 73 and hides Arrow6.
		if (transform.gameObject.transform.name == "Meet1")
		{
			GameObject.Find ("Meet1").GetComponent<tk2dSprite>().SortingOrder = 73;
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		if (transform.gameObject.transform.name == "Meet2")
		{
			GameObject.Find ("Meet2").GetComponent<tk2dSprite>().SortingOrder = 73;
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		if (transform.gameObject.transform.name == "Meet3")
		{
			GameObject.Find ("Meet3").GetComponent<tk2dSprite>().SortingOrder = 73;
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		// Only hides Arrow6; Sample's order is never changed.
		if (transform.gameObject.transform.name == "Sample")
		{
			GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
		// Reverses the press for whichever guide check21 selected; with check21 set, Arrow6 is
		// also shrunk to zero scale, which the next press with check21 set restores.
		if (transform.gameObject.transform.name == "Lussan")
		{
			if(GameManager.Instance.check21){
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
				GameObject.Find ("Arrow6").transform.localScale = new Vector3(0f,0f,0f);
			}else{
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
				GameObject.Find ("Arrow9").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			}
		}
	}
	// Release effects for scene 5.
	if (Application.loadedLevel == 5)
	{
		
		
		// Reverses the press's arrow swap for EmptyBowl.
		if (transform.gameObject.transform.name == "EmptyBowl")
		{
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		
		// Plays the pickup sound on release as well and lowers Glass and Whitlelayewrs1 to 34 and
		// 35.
		if (transform.gameObject.transform.name == "Glass") 
		{
			GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
			GameObject.Find ("Glass").GetComponent<tk2dSprite>().SortingOrder = 34;
			GameObject.Find ("Whitlelayewrs1").GetComponent<tk2dSprite>().SortingOrder = 35;
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
		// Hides Arrow3, the guide shown by the Mixer press.
		if (transform.gameObject.transform.name == "Mixer") 
		{
			GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		}
	}
	// Raised after the object has been restored and the scene effects applied.
	if(ActionUpEvent != null)
	{
		ActionUpEvent();
	}
}
}

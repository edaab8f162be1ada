/*
 * Runs a timed, mostly self-driving cooking sequence: the knife cuts the burger, a kabbab is
 * added, green sauce is spread twice with a spoon, four bowls and two sauce bottles are used, and
 * finally a Next button appears that loads another scene. Control passes from step to step by
 * name, through Invoke delays and iTween "oncomplete" callbacks aimed at this object. At each
 * point where the player has to act, the chain stops: a step adds DDrag to an object and shows an
 * arrow sprite, and a public method must then be called from outside this class to resume.
 * Counters and flags on GameManager.Instance are reset at the start, and check16 is set partway
 * through. Objects are looked up with GameObject.Find on every use, so renaming or deactivating
 * any of them in the scene makes that step throw.
 */
using System;
using UnityEngine;

public class Cutting_Scene : MonoBehaviour
{
	/// <summary>
	/// Shows an ad, resets the shared GameManager values, then slides Plate along "path123" (0.5 s
	/// delay plus 1 s, so it arrives at 1.5 s). pansounds is scheduled for 1.4 s, just before the
	/// plate arrives.
	/// </summary>
	private void Start()
	{
		ShowAds.Instance.ShowUnityAd();

		GameManager.Instance.new1counter = 0;

		GameManager.Instance.dresscounter = 0;

		iTween.MoveTo(GameObject.Find("Plate"), iTween.Hash(new object[] {
			"path",
			iTweenPath.GetPath("path123"),
			"time",
			1f,
			"delay",
			0.5f,
			"easeType",
			iTween.EaseType.linear,
			"looptype",
			iTween.LoopType.none
		}));

		// Invoke and iTween callbacks find methods by their string name, so renaming any step
		// method silently breaks the chain.
		base.Invoke("pansounds", 1.4f);

		// check16 is cleared here and set to true only in stopvoice, after the first spoon spread.
		GameManager.Instance.check16 = false;

		GameManager.Instance.check15 = false;
	}

	/// <summary>
	/// Plays the pan sound, shakes Plate, and brings Knife to (2.719, 1.367). The knife tween ends
	/// 1.6 s later (0.8 s delay plus 0.8 s) and calls adddrag. nextsound is scheduled
	/// independently, at 1.4 s.
	/// </summary>
	private void pansounds()
	{
		GameObject.Find("PanSound").GetComponent<AudioSource>().Play();

		iTween.ShakeScale(GameObject.Find("Plate"), iTween.Hash(new object[] {
			"x",
			0.05f,
			"y",
			0.05f,
			"z",
			0.02f,
			"time",
			1f,
			"delay",
			0.5f,
			"looptype",
			iTween.LoopType.none
		}));

		iTween.MoveTo(GameObject.Find("Knife"), iTween.Hash(new object[] {
			"x",
			2.71937f,
			"y",
			1.366539f,
			"time",
			0.8f,
			"delay",
			0.8f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"adddrag",
			"oncompletetarget",
			base.gameObject
		}));

		base.Invoke("nextsound", 1.4f);
	}

	private void nextsound()
	{
		GameObject.Find("PanSound1").GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// First player step: the knife becomes draggable and Arrow2 is shown by setting its alpha to
	/// 1.
	/// </summary>
	private void adddrag()
	{
		GameObject.Find("Knife").AddComponent<DDrag>();

		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Resumes after the knife is dragged. Nothing in this class calls it. Only y is given, so the
	/// knife drops straight down to -2.98 at its current x. It reaches that point 3.5 s later (1 s
	/// delay plus 2.5 s), which triggers stopcutting, while the knife sound starts at 0.3 s.
	/// </summary>
	public void knifefunctions()
	{
		iTween.MoveTo(GameObject.Find("Knife"), iTween.Hash(new object[] {
			"y",
			-2.98f,
			"time",
			2.5f,
			"delay",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"stopcutting",
			"oncompletetarget",
			base.gameObject
		}));

		base.Invoke("knifesound", 0.3f);
	}

	private void knifesound()
	{
		GameObject.Find("KnifeSound").GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// Stops the cutting particles and sound as soon as the knife reaches the bottom, then waits
	/// 0.34 s before swapping in the cut model.
	/// </summary>
	private void stopcutting()
	{
		GameObject.Find("cuttingparticles").GetComponent<ParticleSystem>().Stop();

		GameObject.Find("KnifeSound").GetComponent<AudioSource>().Stop();

		base.Invoke("showcut", 0.34f);
	}

	/// <summary>
	/// Replaces the whole burger with the cut one by scaling cut1 up to 1.1 and Burger and Burger1
	/// down to zero, instead of enabling or disabling objects. The knife then slides off to x 9.28
	/// and calls playstars when it gets there.
	/// </summary>
	private void showcut()
	{
		GameObject.Find("cut1").transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);

		GameObject.Find("Burger").transform.localScale = new Vector3(0f, 0f, 0f);

		GameObject.Find("Burger1").transform.localScale = new Vector3(0f, 0f, 0f);

		iTween.MoveTo(GameObject.Find("Knife"), iTween.Hash(new object[] {
			"x",
			9.28f,
			"time",
			1f,
			"delay",
			0.3f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"playstars",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Plays the star effect and brings Plate1 in. It arrives 2.4 s later (1 s delay plus 1.4 s)
	/// and then kabbabddrag runs.
	/// </summary>
	private void playstars()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Plate1"), iTween.Hash(new object[] {
			"x",
			2.904505f,
			"y",
			1.053847f,
			"time",
			1.4f,
			"delay",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"kabbabddrag",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Shakes Plate1, shows Arrow3, and makes kabbab draggable, which is the second player step.
	/// </summary>
	private void kabbabddrag()
	{
		iTween.ShakeScale(GameObject.Find("Plate1"), iTween.Hash(new object[] {
			"x",
			0.02f,
			"y",
			0.02f,
			"z",
			0.02f,
			"time",
			1f,
			"delay",
			0.5f,
			"looptype",
			iTween.LoopType.none
		}));

		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

		GameObject.Find("kabbab").AddComponent<DDrag>();
	}

	/// <summary>
	/// Resumes after the kabbab is dropped. Two chained 1 s Invokes pass through soundsparticles to
	/// plate1out.
	/// </summary>
	public void knifefunctions12()
	{
		base.Invoke("soundsparticles", 1f);
	}

	private void soundsparticles()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		base.Invoke("plate1out", 1f);
	}

	/// <summary>
	/// kabbab is reparented to cut1 before Plate1 slides out to x 9.9, so that tween no longer
	/// carries it if it was under Plate1. nextitems runs 2.4 s after this call.
	/// </summary>
	private void plate1out()
	{
		GameObject.Find("kabbab").transform.parent = GameObject.Find("cut1").transform;

		iTween.MoveTo(GameObject.Find("Plate1"), iTween.Hash(new object[] {
			"x",
			9.904505f,
			"y",
			1.053847f,
			"time",
			1.4f,
			"delay",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"nextitems",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Spoon and Bowl move in with identical delay and duration, so the single oncomplete on the
	/// Bowl tween fires when both have arrived.
	/// </summary>
	private void nextitems()
	{
		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"x",
			2.904505f,
			"y",
			2.053847f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.MoveTo(GameObject.Find("Bowl"), iTween.Hash(new object[] {
			"x",
			2.904505f,
			"y",
			-0.37f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"addragspoon",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// The spoon becomes draggable and Arrow2 is reused as the hint.
	/// </summary>
	private void addragspoon()
	{
		GameObject.Find("Spoon").AddComponent<DDrag>();

		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// First spoon spread, run after the spoon is dragged. layershow starts 1 s later.
	/// </summary>
	public void spoonfunctions()
	{
		base.Invoke("layershow", 1f);
	}

	/// <summary>
	/// Makes the spoon's sauce layer Splayer visible at full scale, then nudges the spoon to
	/// (2.718, 2.279) before it heads to the burger.
	/// </summary>
	private void layershow()
	{
		GameObject.Find("Splayer").transform.localScale = new Vector3(1f, 1f, 1f);

		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"x",
			2.718376f,
			"y",
			2.27855f,
			"time",
			1f,
			"delay",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"movetoburger",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Sorting orders 55 and 57 draw Splayer above the spoon while the spoon carries it over the
	/// burger.
	/// </summary>
	private void movetoburger()
	{
		GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 55;

		GameObject.Find("Splayer").GetComponent<tk2dSprite>().SortingOrder = 57;

		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"x",
			-1.207808f,
			"y",
			1.023239f,
			"time",
			1f,
			"delay",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"pathmove",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Starts the spread. From 0.7 s, glayer grows to full size over 1.2 s while Splayer shrinks to
	/// zero over 1.1 s, so the spoon's layer is gone 0.1 s before the burger layer is complete. The
	/// spoon follows "path1234" over 0.5 to 1.5 s and then calls stopvoice.
	/// </summary>
	private void pathmove()
	{
		GameObject.Find("greensound").GetComponent<AudioSource>().Play();

		iTween.ScaleTo(GameObject.Find("glayer"), iTween.Hash(new object[] {
			"x",
			1f,
			"y",
			1f,
			"time",
			1.2f,
			"delay",
			0.7f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.ScaleTo(GameObject.Find("Splayer"), iTween.Hash(new object[] {
			"x",
			0f,
			"y",
			0f,
			"time",
			1.1f,
			"delay",
			0.7f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"path",
			iTweenPath.GetPath("path1234"),
			"time",
			1f,
			"delay",
			0.5f,
			"easeType",
			iTween.EaseType.linear,
			"looptype",
			iTween.LoopType.none,
			"oncomplete",
			"stopvoice",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Ends the first spread. It stops the spread sound, sets check16, and returns the spoon to the
	/// same rest point used in nextitems (2.905, 2.054).
	/// </summary>
	private void stopvoice()
	{
		GameObject.Find("greensound").GetComponent<AudioSource>().Stop();

		GameManager.Instance.check16 = true;

		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"x",
			2.904505f,
			"y",
			2.053847f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"addragspoon1",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Makes the spoon draggable again for the second spread and puts its sorting order back to 29,
	/// below the 55 used while spreading.
	/// </summary>
	private void addragspoon1()
	{
		GameObject.Find("Spoon").AddComponent<DDrag>();

		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

		GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 29;
	}

	/// <summary>
	/// Second spoon spread. It mirrors the first round but targets the point (-0.273, 1.446), the
	/// layer glayer1 and the path "path12345".
	/// </summary>
	public void spoonfunctions1()
	{
		base.Invoke("layershow1", 1f);
	}

	private void layershow1()
	{
		GameObject.Find("Splayer").transform.localScale = new Vector3(1f, 1f, 1f);

		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"x",
			2.718376f,
			"y",
			2.27855f,
			"time",
			1f,
			"delay",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"movetoburger1",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void movetoburger1()
	{
		GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 55;

		GameObject.Find("Splayer").GetComponent<tk2dSprite>().SortingOrder = 57;

		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"x",
			-0.2726323f,
			"y",
			1.446158f,
			"time",
			1f,
			"delay",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"pathmove1",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void pathmove1()
	{
		GameObject.Find("greensound").GetComponent<AudioSource>().Play();

		iTween.ScaleTo(GameObject.Find("glayer1"), iTween.Hash(new object[] {
			"x",
			1f,
			"y",
			1f,
			"time",
			1.2f,
			"delay",
			0.7f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.ScaleTo(GameObject.Find("Splayer"), iTween.Hash(new object[] {
			"x",
			0f,
			"y",
			0f,
			"time",
			1.1f,
			"delay",
			0.7f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"path",
			iTweenPath.GetPath("path12345"),
			"time",
			1f,
			"delay",
			0.5f,
			"easeType",
			iTween.EaseType.linear,
			"looptype",
			iTween.LoopType.none,
			"oncomplete",
			"stopvoice1",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// After the second spread, Spoon and Bowl both slide to x 9.9 with matching timings, and the
	/// Bowl tween's oncomplete starts the bowl stage.
	/// </summary>
	private void stopvoice1()
	{
		GameObject.Find("greensound").GetComponent<AudioSource>().Stop();

		iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash(new object[] {
			"x",
			9.904505f,
			"y",
			2.053847f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.MoveTo(GameObject.Find("Bowl"), iTween.Hash(new object[] {
			"x",
			9.904505f,
			"y",
			-0.37f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"nextbowl1",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Plays the stars and brings Bowl1 to (2.905, 1). bowl1ddrag then makes its layero draggable.
	/// </summary>
	private void nextbowl1()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Bowl1"), iTween.Hash(new object[] {
			"x",
			2.904505f,
			"y",
			1f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"bowl1ddrag",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void bowl1ddrag()
	{
		GameObject.Find("layero").AddComponent<DDrag>();

		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Destroys layero 2 s after the drop and starts bowl1out at 3 s, so layero is already gone
	/// about a second before Bowl1 leaves.
	/// </summary>
	public void Bowl1function()
	{
		UnityEngine.Object.Destroy(GameObject.Find("layero"), 2f);

		base.Invoke("bowl1out", 3f);
	}

	/// <summary>
	/// olayer is moved under BG so that Bowl1's exit tween, which follows, no longer moves it if it
	/// was under Bowl1.
	/// </summary>
	private void bowl1out()
	{
		GameObject.Find("olayer").transform.parent = GameObject.Find("BG").transform;

		iTween.MoveTo(GameObject.Find("Bowl1"), iTween.Hash(new object[] {
			"x",
			9.904505f,
			"y",
			-0.37f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"nextbowl2",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Bowl has already been moved off to x 9.9 by stopvoice1 and is only destroyed here.
	/// GameObject.Find will no longer see it after this frame.
	/// </summary>
	private void nextbowl2()
	{
		UnityEngine.Object.Destroy(GameObject.Find("Bowl"));

		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Bowl2"), iTween.Hash(new object[] {
			"x",
			2.623954f,
			"y",
			0.1783823f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"bowl2ddrag",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Both t1 and t2 become draggable, with Arrow3 as the hint.
	/// </summary>
	private void bowl2ddrag()
	{
		GameObject.Find("t1").AddComponent<DDrag>();

		GameObject.Find("t2").AddComponent<DDrag>();

		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Resumes after the t-item drop. movet2 runs 1 s later.
	/// </summary>
	public void t1function()
	{
		base.Invoke("movet2", 1f);
	}

	/// <summary>
	/// A negative x scale on the tk2dSprite mirrors t2 horizontally. The move uses local
	/// coordinates ("islocal"), so (-4.41, -1.71) is relative to t2's parent. The sorting order
	/// changes at once, 0.3 s before the move starts. bowl2out runs 2.34 s later, well after the
	/// 0.8 s tween has ended.
	/// </summary>
	private void movet2()
	{
		GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

		GameObject.Find("t2").GetComponent<tk2dSprite>().scale = new Vector3(-1f, 1f, 1f);

		iTween.MoveTo(GameObject.Find("t2"), iTween.Hash(new object[] {
			"x",
			-4.412721f,
			"y",
			-1.705858f,
			"time",
			0.5f,
			"delay",
			0.3f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		GameObject.Find("t2").GetComponent<tk2dSprite>().SortingOrder = 24;

		base.Invoke("bowl2out", 2.34f);
	}

	/// <summary>
	/// t1 and t2 are moved under BG so that the Bowl2 exit tween no longer moves them. Bowl2 then
	/// goes to x 9.9, which leads to nextbowl3.
	/// </summary>
	private void bowl2out()
	{
		GameObject.Find("t1").transform.parent = GameObject.Find("BG").transform;

		GameObject.Find("t2").transform.parent = GameObject.Find("BG").transform;

		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Bowl2"), iTween.Hash(new object[] {
			"x",
			9.904505f,
			"y",
			1f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"nextbowl3",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Bowl3 comes to (2.63, -0.07). bowl3ddrag then opens the M1/M2 step.
	/// </summary>
	private void nextbowl3()
	{
		iTween.MoveTo(GameObject.Find("Bowl3"), iTween.Hash(new object[] {
			"x",
			2.63f,
			"y",
			-0.07f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"bowl3ddrag",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void bowl3ddrag()
	{
		// colourcounter counts the M1/M2 drops, so it is cleared before they become draggable.
		GameManager.Instance.colourcounter = 0;

		GameObject.Find("M1").AddComponent<DDrag>();

		GameObject.Find("M2").AddComponent<DDrag>();

		GameObject.Find("Arrow7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Resumes after the M-item drop. bowl3out runs 1.5 s later, reparents M1 and M2 to BG, and
	/// sends Bowl3 off.
	/// </summary>
	public void M1function()
	{
		base.Invoke("bowl3out", 1.5f);
	}

	private void bowl3out()
	{
		GameObject.Find("M1").transform.parent = GameObject.Find("BG").transform;

		GameObject.Find("M2").transform.parent = GameObject.Find("BG").transform;

		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Bowl3"), iTween.Hash(new object[] {
			"x",
			9.904505f,
			"y",
			1f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"nextbowl4",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Bowl4 comes in to (2.905, 1). bowl4ddrag then makes the bowl itself draggable.
	/// </summary>
	private void nextbowl4()
	{
		iTween.MoveTo(GameObject.Find("Bowl4"), iTween.Hash(new object[] {
			"x",
			2.904505f,
			"y",
			1f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"bowl4ddrag",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void bowl4ddrag()
	{
		GameObject.Find("Bowl4").AddComponent<DDrag>();

		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Starts pouring 0.45 s after Bowl4 is released.
	/// </summary>
	public void Bowl4function()
	{
		base.Invoke("pourpieces", 0.45f);
	}

	/// <summary>
	/// Runs three tweens in parallel. Bowl4 drops to y -1 between 0.4 and 2.4 s and then calls
	/// stoppieces. pieces shrinks between 0.5 and 2.2 s, and olayer1 grows between 0.6 and 2.5 s.
	/// The particles therefore stop just before the layer reaches full size.
	/// </summary>
	private void pourpieces()
	{
		GameObject.Find("pieceparticle").GetComponent<ParticleSystem>().Play();

		GameObject.Find("pieceSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Bowl4"), iTween.Hash(new object[] {
			"y",
			-1f,
			"time",
			2f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"stoppieces",
			"oncompletetarget",
			base.gameObject
		}));

		iTween.ScaleTo(GameObject.Find("olayer1"), iTween.Hash(new object[] {
			"x",
			1f,
			"y",
			1f,
			"time",
			1.9f,
			"delay",
			0.6f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.ScaleTo(GameObject.Find("pieces"), iTween.Hash(new object[] {
			"x",
			0f,
			"y",
			0f,
			"time",
			1.7f,
			"delay",
			0.5f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
	}

	private void stoppieces()
	{
		GameObject.Find("pieceparticle").GetComponent<ParticleSystem>().Stop();

		GameObject.Find("pieceSound").GetComponent<AudioSource>().Stop();

		base.Invoke("rotationzeros", 1f);
	}

	/// <summary>
	/// Puts Bowl4 back to a local z rotation of 0, whatever tilt it had during the pour, before
	/// moveout sends it to x 9.
	/// </summary>
	private void rotationzeros()
	{
		iTween.RotateTo(GameObject.Find("Bowl4"), iTween.Hash(new object[] {
			"z",
			0f,
			"time",
			1f,
			"delay",
			0.6f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"moveout",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void moveout()
	{
		iTween.MoveTo(GameObject.Find("Bowl4"), iTween.Hash(new object[] {
			"x",
			9f,
			"y",
			1f,
			"time",
			1f,
			"delay",
			1f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"finalparticles",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Plays the stars and brings Bottle to the same spot Bowl3 used. bottlearrow then shows
	/// Arrow9.
	/// </summary>
	private void finalparticles()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Bottle"), iTween.Hash(new object[] {
			"x",
			2.63f,
			"y",
			-0.07f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"bottlearrow",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void bottlearrow()
	{
		GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Nothing in this class calls this method. Hiding Arrow9 and disabling Bottle's tk2dButton
	/// component stop the pour from being started again. The 90° tilt (0.3 to 1.3 s) finishes
	/// before the move (0.4 to 1.4 s), and only the move's oncomplete continues the chain.
	/// </summary>
	private void BottleAction()
	{
		GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

		GameObject.Find("Bottle").GetComponent<tk2dButton>().enabled = false;

		iTween.RotateTo(GameObject.Find("Bottle"), iTween.Hash(new object[] {
			"z",
			90f,
			"time",
			1f,
			"delay",
			0.3f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.MoveTo(GameObject.Find("Bottle"), iTween.Hash(new object[] {
			"x",
			-1.194805f,
			"y",
			2.828916f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"onpathmove",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// The bottle follows "path123456" between 0.8 and 4.3 s. saucelayer1 keeps growing until 5.1 s
	/// (0.87 + 4.23), so the sauce finishes about 0.8 s after the bottle reaches the end of the
	/// path and stoppathmove cuts the sound and particles.
	/// </summary>
	private void onpathmove()
	{
		iTween.MoveTo(GameObject.Find("Bottle"), iTween.Hash(new object[] {
			"path",
			iTweenPath.GetPath("path123456"),
			"time",
			3.5f,
			"delay",
			0.8f,
			"easeType",
			iTween.EaseType.linear,
			"looptype",
			iTween.LoopType.none,
			"oncomplete",
			"stoppathmove",
			"oncompletetarget",
			base.gameObject
		}));

		iTween.ScaleTo(GameObject.Find("saucelayer1"), iTween.Hash(new object[] {
			"x",
			1f,
			"y",
			1f,
			"time",
			4.23f,
			"delay",
			0.87f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		GameObject.Find("sauceSound").GetComponent<AudioSource>().Play();

		GameObject.Find("botleparticles").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Tilts the bottle back upright and slides it off to x -9.49. playparticlesstars then plays
	/// the stars and calls nextbottle after 1 s.
	/// </summary>
	private void stoppathmove()
	{
		GameObject.Find("sauceSound").GetComponent<AudioSource>().Stop();

		GameObject.Find("botleparticles").GetComponent<ParticleSystem>().Stop();

		iTween.RotateTo(GameObject.Find("Bottle"), iTween.Hash(new object[] {
			"z",
			0f,
			"time",
			1f,
			"delay",
			0.3f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.MoveTo(GameObject.Find("Bottle"), iTween.Hash(new object[] {
			"x",
			-9.494805f,
			"y",
			2.828916f,
			"time",
			1f,
			"delay",
			0.6f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"playparticlesstars",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void playparticlesstars()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		base.Invoke("nextbottle", 1f);
	}

	private void nextbottle()
	{
		iTween.MoveTo(GameObject.Find("Bottle1"), iTween.Hash(new object[] {
			"x",
			2.63f,
			"y",
			-0.07f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"bottlearrow1",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void bottlearrow1()
	{
		GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Same pour as BottleAction, applied to Bottle1. It uses a different target x, the path
	/// "path1234567", and saucelayer2, and Arrow9 is shared with the first bottle.
	/// </summary>
	private void BottleAction1()
	{
		GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

		GameObject.Find("Bottle1").GetComponent<tk2dButton>().enabled = false;

		iTween.RotateTo(GameObject.Find("Bottle1"), iTween.Hash(new object[] {
			"z",
			90f,
			"time",
			1f,
			"delay",
			0.3f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.MoveTo(GameObject.Find("Bottle1"), iTween.Hash(new object[] {
			"x",
			-1.069266f,
			"y",
			2.828916f,
			"time",
			1f,
			"delay",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"onpathmove1",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void onpathmove1()
	{
		GameObject.Find("sauceSound").GetComponent<AudioSource>().Play();

		GameObject.Find("botleparticles1").GetComponent<ParticleSystem>().Play();

		iTween.MoveTo(GameObject.Find("Bottle1"), iTween.Hash(new object[] {
			"path",
			iTweenPath.GetPath("path1234567"),
			"time",
			3.5f,
			"delay",
			0.8f,
			"easeType",
			iTween.EaseType.linear,
			"looptype",
			iTween.LoopType.none,
			"oncomplete",
			"stoppathmove1",
			"oncompletetarget",
			base.gameObject
		}));

		iTween.ScaleTo(GameObject.Find("saucelayer2"), iTween.Hash(new object[] {
			"x",
			1f,
			"y",
			1f,
			"time",
			4.2f,
			"delay",
			0.87f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));
	}

	private void stoppathmove1()
	{
		GameObject.Find("sauceSound").GetComponent<AudioSource>().Stop();

		GameObject.Find("botleparticles1").GetComponent<ParticleSystem>().Stop();

		iTween.RotateTo(GameObject.Find("Bottle1"), iTween.Hash(new object[] {
			"z",
			0f,
			"time",
			1f,
			"delay",
			0.3f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear
		}));

		iTween.MoveTo(GameObject.Find("Bottle1"), iTween.Hash(new object[] {
			"x",
			-9.494805f,
			"y",
			2.828916f,
			"time",
			1f,
			"delay",
			0.6f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"playparticlesstars1",
			"oncompletetarget",
			base.gameObject
		}));
	}

	/// <summary>
	/// Final step. Next_button slides to local x 2.04 over 0.5 s, and buttoneffect then adds
	/// FrontArrowEffect to it.
	/// </summary>
	private void playparticlesstars1()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();

		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Next_button"), iTween.Hash(new object[] {
			"x",
			2.04f,
			"time",
			0.5f,
			"delay",
			0f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"buttoneffect",
			"oncompletetarget",
			base.gameObject
		}));
	}

	private void buttoneffect()
	{
		GameObject.Find("Next_button").AddComponent<FrontArrowEffect>();
	}

	/// <summary>
	/// Loads the scene at build index 4 in the build settings. Nothing in this class calls it.
	/// </summary>
	private void Next_buttonAction()
	{
		Application.LoadLevel(4);
	}

	private void Update()
	{
	}
}

/*
 * Runs a scripted cooking scene as a chain of timed steps: each step starts iTween tweens,
 * particles and sounds, then names the next method, either as an iTween oncomplete callback or
 * through Invoke with a delay. The chain pauses once it attaches DDrag to an object and shows an
 * arrow. It picks up again at a public method such as oilbottlefunction, kababfunction,
 * kabbabfunction12 or burgerfunctions. Every object is looked up by name with GameObject.Find, so
 * each must exist and be active when its step runs. Start resets shared GameManager state, which
 * shownextarrow later sets to true as it shows Rect1.
 */
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine;

public class Game_Play : MonoBehaviour
{	
	/// <summary>
	/// Start overwrites this with a lookup by name, so any value assigned in the Inspector is
	/// replaced.
	/// </summary>
	public GameObject Rect1;


	void Start()
	{
		GameManager.Instance.dresscounter = 0;

		// Cached before it is deactivated, because GameObject.Find does not return inactive
		// objects and shownextarrow could not find it later.
		Rect1 = GameObject.Find ("Rect1");
		Rect1.SetActive (false);
		// The three flags stay false until shownextarrow sets them together.
		GameManager.Instance.check13 = false;
		GameManager.Instance.check12 = false;
		GameManager.Instance.check11 = false;
	}

	void btn3Action()
	{
		// Disabling the tk2dButton component before anything moves keeps it from being pressed
		// again while the chain runs.
		GameObject.Find ("btn3").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find ("btn3"), iTween.Hash ("z", 90.0f,"time", 2f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find ("pan"),iTween.Hash ("path",iTweenPath.GetPath("path123"),"time",1f,"delay",3.4f,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		// The 3.4 second Invoke matches the pan tween's 3.4 second delay, so pansounds starts as
		// the pan begins its path; lightflame fires at 1 second, while the button is still
		// turning.
		Invoke ("pansounds", 3.4f);
		Invoke ("lightflame", 1f);
	}
	void lightflame()
	{
		GameObject.Find ("Chulha1").GetComponent<tk2dSpriteAnimator> ().Play ();
		GameObject.Find ("Chulha1").transform.localScale = new Vector3(1f,1f,1f);
	}
	void pansounds()
	{
		GameObject.Find ("PanSound").GetComponent<AudioSource> ().Play ();
		iTween.ShakeRotation (GameObject.Find ("pan"), iTween.Hash ("x",0.09f, "y",0.09f,"z",0.02f, "time",1f,"delay",0.5f, "looptype",iTween.LoopType.none));
		// The oncomplete names are sent as messages to this object, so renaming a callback method
		// without updating its string silently ends the chain at that step.
		iTween.MoveTo(GameObject.Find ("Oilbottle"),iTween.Hash ("x",3.12f,"y",0.9f,"time",1.4f,"delay",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddrag","oncompletetarget",this.gameObject));
    }
	void adddrag()
	{
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color(1f, 1f, 1f, 1f);
		// Adding DDrag in this oncomplete means the bottle only gets it after reaching x 3.12, y
		// 0.9; the chain then waits for oilbottlefunction.
		GameObject.Find ("Oilbottle").AddComponent<DDrag> ();
	}
	public void oilbottlefunction()
	{
		// Tilts the bottle to 90 degrees about z; particles and oil layers start only after this
		// rotation completes.
		iTween.RotateTo(GameObject.Find ("Oilbottle"), iTween.Hash ("z", 90.0f,"time", 1.4f,"delay",0.4f,"easetype",iTween.EaseType.linear,"oncomplete","playoilparticles","oncompletetarget",this.gameObject));
    }
	void playoilparticles()
	{ 	
		GameObject.Find ("Oilparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("oilSound").GetComponent<AudioSource> ().Play ();
		// Both layers grow to full scale over 2.3 seconds; only the second tween carries the
		// callback, and equal timings keep them finishing together.
		iTween.ScaleTo(GameObject.Find ("Oillayer1"), iTween.Hash ("x", 1f,"y",1f,"time",2.3f,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find ("Oillayer"), iTween.Hash ("x", 1f,"y",1f,"time",2.3f,"delay",0.4f,"easetype",iTween.EaseType.linear,"oncomplete","stopparticles","oncompletetarget",this.gameObject));
	}
	void stopparticles()
	{
		GameObject.Find ("Oilparticles").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("oilSound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("sSmokeparticle").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("SmokeSound").GetComponent<AudioSource> ().Play ();
		// Rotating back to 0 undoes the 90 degree tilt from oilbottlefunction before the cover is
		// put on.
		iTween.RotateTo(GameObject.Find ("Oilbottle"), iTween.Hash ("z", 0.0f,"time", 1.4f,"delay",0.4f,"easetype",iTween.EaseType.linear,"oncomplete","closebottle","oncompletetarget",this.gameObject));
    }
	void closebottle()
	{
		// Parenting the cover to the bottle makes its local target relative to the bottle, and the
		// cover then leaves with the bottle in movebottleout.
		GameObject.Find ("cover").transform.parent = 	GameObject.Find ("Oilbottle").transform;
		iTween.MoveTo(GameObject.Find ("cover"), iTween.Hash ("x",-0.1847243f,"y",1.268545f,"time",0.5f,"delay",0f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","movebottleout","oncompletetarget",this.gameObject));
	}
	void movebottleout()
	{
		// Slides the bottle 6 units right, from x 3.12 to 9.12, taking the parented cover with it.
		iTween.MoveTo(GameObject.Find ("Oilbottle"),iTween.Hash ("x",9.12f,"y",0.9f,"time",1.4f,"delay",1f,"easetype",iTween.EaseType.linear,"oncomplete","playstars","oncompletetarget",this.gameObject));
    }
	void playstars()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo(GameObject.Find ("Plate"), iTween.Hash ("x",2.904505f,"y",1.053847f,"time",1.4f,"delay",1f,"easetype",iTween.EaseType.linear,"oncomplete","kabbabddrag","oncompletetarget",this.gameObject));
    }
	void kabbabddrag()
	{
		iTween.ShakeScale(GameObject.Find ("Plate"), iTween.Hash ("x",0.02f, "y",0.02f,"z",0.02f, "time",1f,"delay",0.5f, "looptype",iTween.LoopType.none));
		GameObject.Find ("Arrow3").GetComponent<tk2dSprite> ().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find ("kabbab").AddComponent<DDrag> ();
		GameObject.Find ("Collider").GetComponent<BoxCollider2D> ().enabled = true;
    }
	public void kababfunction()
	{
		// pingPong looping keeps these shakes running until animationstop calls iTween.Stop on all
		// three, 6 seconds later.
		iTween.ShakeScale(GameObject.Find ("kabbab"), iTween.Hash ("x",0.03f, "y",0.02f,"z",0.03f, "time",1f,"delay",0.5f, "looptype",iTween.LoopType.pingPong));
		iTween.ShakeScale(GameObject.Find ("kabbab1"), iTween.Hash ("x",0.03f, "y",0.02f,"z",0.03f, "time",1f,"delay",0.5f, "looptype",iTween.LoopType.pingPong));
		iTween.ShakeScale(GameObject.Find ("kabbab2"), iTween.Hash ("x",0.03f, "y",0.02f,"z",0.03f, "time",1f,"delay",0.5f, "looptype",iTween.LoopType.pingPong));
		Invoke ("animationstop", 6f);
    }
	void animationstop()
	{
		// Each sprite is swapped by looking up its id by name in its own collection.
		GameObject.Find ("kabbab").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("kabbab").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("fried wiener"));
		GameObject.Find ("kabbab1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("kabbab1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("fried wiener"));
		GameObject.Find ("kabbab2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("kabbab2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("fried wiener"));
		iTween.Stop (GameObject.Find ("kabbab"));
		iTween.Stop (GameObject.Find ("kabbab1"));
		iTween.Stop (GameObject.Find ("kabbab2"));
		Invoke ("shownextarrow", 1f);
	}
	void shownextarrow()
	{
		GameObject.Find ("Arrow2").GetComponent<tk2dSprite> ().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find ("kabbab").AddComponent<DDrag> ();
		GameObject.Find ("kabbab1").AddComponent<DDrag> ();
		GameObject.Find ("kabbab2").AddComponent<DDrag> ();
		Rect1.SetActive (true);
		GameManager.Instance.check13 = true;
		GameManager.Instance.check12 = true;
		GameManager.Instance.check11 = true;
	}
	public void kabbabfunction12()
	{	
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
		// Plate leaves to x 9.904505, 7 units right of where playstars placed it, and Plate1 then
		// takes that same x 2.904505, y 1.053847 spot.
		iTween.MoveTo(GameObject.Find ("Plate"), iTween.Hash ("x",9.904505f,"y",1.053847f,"time",1.4f,"delay",1f,"easetype",iTween.EaseType.linear,"oncomplete","nextplate","oncompletetarget",this.gameObject));
    }
	void nextplate()
	{
		iTween.MoveTo(GameObject.Find ("Plate1"), iTween.Hash ("x",2.904505f,"y",1.053847f,"time",1.4f,"delay",1f,"easetype",iTween.EaseType.linear,"oncomplete","burgerddrag","oncompletetarget",this.gameObject));
    }
	void burgerddrag()
	{
		iTween.ShakeScale(GameObject.Find ("Plate1"), iTween.Hash ("x",0.02f, "y",0.02f,"z",0.02f, "time",1f,"delay",0.5f, "looptype",iTween.LoopType.none));
		// Arrow3 is shown again here for the second plate.
		GameObject.Find ("Arrow3").GetComponent<tk2dSprite> ().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find ("Burger").AddComponent<DDrag> ();
    }
	public void burgerfunctions()
	{
		iTween.ShakeScale(GameObject.Find ("Burger"), iTween.Hash ("x",0.03f, "y",0.02f,"z",0.03f, "time",1f,"delay",0.5f, "looptype",iTween.LoopType.pingPong));
		// The burger shake loops until stopanims stops it 8 seconds later.
		Invoke ("stopanims", 8f);
    }
	void stopanims()
	{
		iTween.Stop (GameObject.Find ("Burger"));
		iTween.MoveTo(GameObject.Find ("Burger"), iTween.Hash ("x",-0.04670548f,"y",-0.1175663f,"time",0.5f,"delay",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","shownextbutton","oncompletetarget",this.gameObject));
    }
	void shownextbutton()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
		// Only x is given, so the button slides horizontally to local x 2.04 and keeps its y.
		iTween.MoveTo(GameObject.Find ("Next_button"), iTween.Hash ("x",2.04f,"time",0.5f,"delay",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","buttoneffect","oncompletetarget",this.gameObject));
    }
	void buttoneffect()
	{
		GameObject.Find ("Next_button").AddComponent<FrontArrowEffect>();
	}
	void Next_buttonAction()
	{
		// Loads the scene with build index 3.
		Application.LoadLevel (3);
	}
	void Update()
	{
	}
}

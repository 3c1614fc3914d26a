/*
 * Runs the special-ability bar. Collector grows the static ComboBarScale; once it is full,
 * EnableButton lets the player fire UseSpecial, which starts the current random special (1 magnet,
 * 2 double points, 3 jetpack), slows time briefly and sets unfill. Update then drains the bar at
 * duration units per second and, at zero, ends that special, rolls a different one and slows time
 * again. Static flags let other scripts see which special is running.
 */
using UnityEngine;

public class Combo : MonoBehaviour {
public GameObject[] jetpack = new GameObject[2];
public GameObject[] comboPart = new GameObject[3];
public static float y = 0.8f;

private int specialChar;

public static int randomSpecial;
private int lastRandom;
public static int currentSpecial;
public Color[] color = new Color[2];

private float duration = 0.25f;

public UISprite specialSprite;
public GameObject specialHelp;
private UILabel specialLabel;

private bool unfill;
public static Vector2 ComboBarScale;

private BoxCollider collider;
public GameObject jetpackTrigger;
private BoxCollider jetpackCollider;

public static bool comboEnabled, jetpackEnabled,magnetEnabled, doubleEnabled;

	// Use this for initialization
	void Awake () {

		ComboBarScale = comboPart[0].transform.localScale;
		
		// comboPart needs at least four entries; index 3 holds the special's label.
		specialLabel = comboPart[3].GetComponent<UILabel>();

		jetpackTrigger.SetActive(false);

	}
	
	void Start () {
	jetpackEnabled = false;
	GenerateRandomSpecial();
	specialSprite.spriteName = "special"+randomSpecial;

	collider = GetComponent<BoxCollider>();
	collider.enabled=false;
	comboPart[2].SetActive(false);
	comboPart[3].SetActive(false);

	} 
	
	void OnClick () {
	UseSpecial();	
	}
	void UseSpecial () {if(!Game.death && !Game.pause) {

	comboEnabled = false;
	// Saved so RecoverTimeScale can restore it after the 0.5 second slow-down.
	currentTimeScale = Time.timeScale;

	Game.specialCount++;
	specialChar = Game.specialChar;
	comboPart[3].SetActive(true);
	if(randomSpecial == 1) {magnetEnabled = true;

	GameObject.Find("Collector0"+specialChar.ToString()).GetComponent<Collector>().EnableMagnet();
	specialLabel.text = LanguageDictionary.stringList["MAGNET"];
	print("Char0"+specialChar+" is Magnetic!");

	// The unlock flag halves the drain rate and so doubles the special's length: from a bar of
	// 3.4, 0.25 per second lasts 13.6 s and 0.125 lasts 27.2 s.
	if(PlayerPrefs.GetInt("ull04") == 1) {duration = 0.125f;} else {duration = 0.25f;}

	}
	if(randomSpecial == 2) {

	doubleEnabled = true;
	Collector.multiplier= 2;
	specialLabel.text = LanguageDictionary.stringList["2X MULTIPLIER"];
	print("Double Points!");

	if(PlayerPrefs.GetInt("ull02") == 1) {duration = 0.125f;} else {duration = 0.25f;}

	}
    if(randomSpecial == 3) {

	jetpackTrigger.SetActive(true);

	specialLabel.text = LanguageDictionary.stringList["JETPACK"];
	jetpackEnabled = true;
	print("Jetpack!");

	if(PlayerPrefs.GetInt("ull05") == 1) {duration = 0.125f;} else {duration = 0.25f;}
		}
	
	print("Special vai durar "+duration);
	
	Invoke("HideSpecialLabel", 3);
	Game.special = true;
	unfill = true;
	collider.enabled=false;
	comboPart[2].SetActive(false);

	Time.timeScale = 0.7f;
	Invoke("RecoverTimeScale", 0.5f);
	}
	}

	private float currentTimeScale = 1;

void RecoverTimeScale() {Time.timeScale = currentTimeScale;}

	// Update is called once per frame
	void Update () {

if(unfill) {

// Uses scaled time, so the 0.7 slow-down also slows the drain while it lasts.
ComboBarScale.y -= duration * Time.deltaTime;

comboPart[0].GetComponent<UISprite>().color = color[1];

if(ComboBarScale.y <= 0) {
	if(randomSpecial == 1) {magnetEnabled = false;
			GameObject.Find("Collector0"+specialChar.ToString()).GetComponent<Collector>().DisableMagnet();}	
			if(randomSpecial == 2) {doubleEnabled = false; Collector.multiplier = 1;}
			if(randomSpecial == 3) {
				jetpack[0].SetActive(false);
				jetpack[1].SetActive(false);
				jetpackTrigger.SetActive(false);
				jetpackEnabled = false;
				}

	GenerateRandomSpecial();
	specialSprite.spriteName = "special"+randomSpecial;

	Time.timeScale = 0.7f;
	Invoke("RecoverTimeScale", 0.5f);

	comboPart[0].GetComponent<UISprite>().color = color[0];
	Game.special = false;
	unfill = false;
}
}
comboPart[0].transform.localScale = ComboBarScale;
	}

void GenerateRandomSpecial () {
randomSpecial = Random.Range(1,4);
// Rerolls until the pick differs from the last one, so no special comes twice in a row; lastRandom
// starts at 0, so the first pick is taken at once.
while (randomSpecial == lastRandom) {randomSpecial = Random.Range(1,4);}
lastRandom = randomSpecial;
currentSpecial = lastRandom;
}

public void EnableButton () {
// The full-combo sound plays once per filled bar; UseSpecial clears comboEnabled so the next fill
// plays it again.
if(!comboEnabled) {Game.audioManager.FullCombo(); comboEnabled = true;}
collider.enabled = true;
comboPart[2].SetActive(true);
if(Game.tutorial) {specialHelp.SetActive(true);}
}

public void HideSpecialLabel () {comboPart[3].SetActive(false);}
}

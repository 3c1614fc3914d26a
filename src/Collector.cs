/*
 * Handles pickups for one character. An item tagged item adds the ball reward times the shared
 * multiplier to Game.balls, fills the combo bar, shows a reward popup and relaunches the
 * character, while a jetpack tag gives a stronger jump. Combo drives the magnet through
 * EnableMagnet and DisableMagnet. Awake finds ScoreBox, Light and Combo by name, so they must
 * exist in the scene.
 */
using UnityEngine;

public class Collector : MonoBehaviour {
GameObject magnetSprite, magnetCollector, character;
public GameObject charAnim;
private int number;
public GameObject rewardFX;
private UILabel rewardLabel;
private int reward;

// Light
public static int colorNumber;
public Color[] lightColor = new Color[5];
private GameObject light;
private UISprite lightSprite;

private GameObject scoreBox;
/// <summary>
/// Shared by every Collector; Combo sets it to 2 for the double special and back to 1, and each
/// Start resets it to 1.
/// </summary>
public static int multiplier = 1;

private Combo comboScript;

private float jumpSpeed = 1.5f;
private float jetJumpSpeed = 3f;

private int randomJump = 1;

	void Awake () {

	magnetSprite = transform.FindChild("MagnetSprite").gameObject;
	magnetCollector = transform.FindChild("MagnetCollector").gameObject;
	magnetCollector.SetActive(false);

	number = transform.parent.GetComponent<CharCtrl>().charNumber;

	character = transform.parent.gameObject;

	randomJump = 1;

	rewardLabel = rewardFX.GetComponent<UILabel>();
	scoreBox = GameObject.Find("ScoreBox");

	light = GameObject.Find("Light");
	lightSprite = light.GetComponent<UISprite>();

	comboScript = GameObject.Find("Combo").GetComponent<Combo>();
	}

	void Start () {
	multiplier=1;
	}

	void OnTriggerEnter (Collider item) {
	
if(item.tag == "jetpack") {JetJump();}
	
	if (item.tag == "item") {
	
	Game.audioManager.Ball();

	// Every pickup, not only balls, raises the static JumpTrigger.jumpSpeed by 0.01.
	JumpTrigger.jumpSpeed += 0.01f;

	if(item.name == "Ball"){


	reward = item.GetComponent<Ball>().reward;
	Game.balls += item.GetComponent<Ball>().reward * multiplier;	

	Game.combo++;

	// Widens the score box at four digits and again at five: 1000 gives 0.5 and 10000 gives 0.58.
	if(Game.balls > 999 && Game.balls < 10000) {scoreBox.transform.localScale = new Vector2(0.5f, 0.2f);}
	if(Game.balls > 9999) {scoreBox.transform.localScale = new Vector2(0.58f, 0.2f);}

	// Outside a special, each ball adds 0.225 while the bar is at most 3.5, so it can reach 3.725;
	// at 3.4 or more the special button turns on.
	if(!Game.special && Combo.ComboBarScale.y <= 3.5f) {Combo.ComboBarScale.y += 0.225f;}
	if(!Game.special && Combo.ComboBarScale.y >= 3.4f) {comboScript.EnableButton();}
	LevelSettings.levelItems--;

	// Light

		if(Game.chosenLevel == 1) {
		// Reward 1 picks lightColor[0] and reward 5 picks lightColor[4].
		colorNumber = reward-1;
		light.transform.localPosition = new Vector2(transform.parent.localPosition.x, -340);
		lightSprite.color = lightColor[colorNumber];
		}

		rewardLabel.enabled = true;
		rewardLabel.text = "+"+(reward*multiplier).ToString();
		rewardFX.transform.localPosition = new Vector3(transform.parent.localPosition.x, 323f, 0);
		rewardFX.animation.Play("RewardFX");}

		if(item.name == "Life") { Game.lives++;}
		
		if(Combo.jetpackEnabled) {Game.audioManager.Jetpack();}
		
		if(!Combo.jetpackEnabled) {charAnim.animation.Play("charJump0"+Random.Range(2,5)+"-"+CharCtrl.direction);}
		else {charAnim.animation.Play("charJetpack01"+"-"+CharCtrl.direction);}

		Jump();
		
		// Diamonds stay active: they become the matching coloured ball sprite and are renamed
		// Ball, so a later touch scores them as a ball.
		if(item.name != "Diamond") {item.gameObject.SetActive(false);}
		if(item.name == "Diamond") {
		
		if(item.GetComponent<UISprite>().spriteName == "diamond-b") { item.GetComponent<UISprite>().spriteName = "ball-b";}
		if(item.GetComponent<UISprite>().spriteName == "diamond-g") { item.GetComponent<UISprite>().spriteName = "ball-g";}
		if(item.GetComponent<UISprite>().spriteName == "diamond-p") { item.GetComponent<UISprite>().spriteName = "ball-p";}
		if(item.GetComponent<UISprite>().spriteName == "diamond-r") { item.GetComponent<UISprite>().spriteName = "ball-r";}
		if(item.GetComponent<UISprite>().spriteName == "diamond-y") { item.GetComponent<UISprite>().spriteName = "ball-y";}

		item.name = "Ball";
	}
	}
	}

void Jump () {

if(!character.rigidbody.isKinematic) {character.rigidbody.velocity = Vector2.zero;}
character.rigidbody.AddForce(Vector2.up* jumpSpeed, ForceMode.VelocityChange);

if (CharCtrl.direction == 0) {character.rigidbody.AddForce(-Vector2.right*0.45f, ForceMode.VelocityChange);}
else {character.rigidbody.AddForce(Vector2.right*0.45f, ForceMode.VelocityChange);}
}

public void EnableMagnet() {
print("Magnet enabled");
	magnetSprite.animation.Play("MagnetOpen");
	magnetCollector.SetActive(true);
	// Switches to the idle animation after the 0.3 second opening, unless Game.death is set by
	// then.
	Invoke("MagnetIdle", 0.3f);
}

void MagnetIdle() {
if(!Game.death) {magnetSprite.animation.Play("MagnetIdle");}
}

public void DisableMagnet() {
print("Magnet disabled");
magnetSprite.animation.Play("MagnetClose");
magnetCollector.SetActive(false);
}

void JetJump() {
Game.audioManager.Jetpack();
Game.audioManager.Grito();
charAnim.animation.Play("charJetpack01"+"-"+CharCtrl.direction);

if(!character.rigidbody.isKinematic) {character.rigidbody.velocity = Vector2.zero;}
character.rigidbody.AddForce(Vector2.up* jetJumpSpeed, ForceMode.VelocityChange);

if (CharCtrl.direction == 0) {character.rigidbody.AddForce(-Vector2.right*0.45f, ForceMode.VelocityChange);}
else {character.rigidbody.AddForce(Vector2.right*0.45f, ForceMode.VelocityChange);}
}
}

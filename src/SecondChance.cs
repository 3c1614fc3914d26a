/*
 * Drives the revive panel that appears after a character dies. Each time it is enabled it restarts
 * a 5 s timer and shows the countdown label only when no lives are left. Skip ends the run through
 * Game.GameOver. Revive spends one life to bring the character at Game.deadChar back into play.
 * Both hide the panel, and Skip is reached from SkipButton.
 */
using UnityEngine;

public class SecondChance : MonoBehaviour {

	public GameObject pauseButton;
	public BoxCollider pauseCollider;
	private CarCtrl carCtrl;
	private float time = 5f;
	private UILabel countLabel;
	private bool countdown;
	private GameObject game;

	/// <summary>
	/// Indexed by Game.deadChar, so that value must be 0 or 1.
	/// </summary>
	public Transform[] characters = new Transform[2];
	public GameObject[] jumpTriggers = new GameObject[2];

	
	void Awake () {
		pauseCollider = pauseButton.GetComponent<BoxCollider>();
		carCtrl = GameObject.Find("Car").GetComponent<CarCtrl>();
		game = GameObject.Find("Game");
	}

	void OnEnable () {
		countdown = true;
		time = 5f;
		// This local hides the countLabel field, so only the child object is toggled here.
		GameObject countLabel = transform.FindChild("SecondChanceCountdown").gameObject;

		if (Game.lives <= 0) {
			countLabel.SetActive(true);
		} else {
			countLabel.SetActive(false);
		}
	}


	public void Skip () {
		countdown = false;
		Game.gameOver = true;
		// The static gameOver flag is set before GameOver is called.
		game.GetComponent<Game>().GameOver();
		gameObject.SetActive(false);
	}


	public void Revive () {
		// With no lives left nothing changes and the panel stays open.
		if (Game.lives > 0) {
			print("Player reviveu o personagem");

			// Ends any active special: type 1 turns off the collector's magnet, type 2 resets the
			// score multiplier, and the combo bar is emptied.
			if (Game.special) {
				if (Combo.randomSpecial == 1) {
					GameObject.Find("Collector0"+Game.specialChar).GetComponent<Collector>().DisableMagnet();
				}
				if (Combo.randomSpecial == 2) {
					Collector.multiplier = 1;
				}
				Combo.ComboBarScale.y = 0;
			}

			pauseCollider.enabled = true;
			Game.death = false;
			Game.pause = false;
			carCtrl.enabled = true;
			characters[Game.deadChar].GetComponent<CharCtrl>().live = true;
			Game.lives--;
			// The new life count is saved under two keys, each scaled by a different factor.
			P31Prefs.setInt("0264k9", Game.lives*17);
			P31Prefs.setInt("03j1b3", Game.lives*13);

			characters[Game.deadChar].transform.parent = GameObject.Find("GamePanel").transform;
			// The collider stays off for the one second the tween runs, and EnableCollider turns
			// it back on when the tween ends.
			characters[Game.deadChar].GetComponent<SphereCollider>().enabled = false;
			Invoke("EnableCollider", 1f);
			characters[Game.deadChar].rigidbody.Sleep();

			// The character returns to its own side: x −450 if it is left of centre, +450
			// otherwise, at y 15.
			if (characters[Game.deadChar].transform.localPosition.x < 0) {
				TweenPosition.Begin(characters[Game.deadChar].transform.gameObject, 1f, new Vector2(-450, 15));
			} else {
				TweenPosition.Begin(characters[Game.deadChar].transform.gameObject, 1f, new Vector2(450, 15));
			}

			characters[Game.deadChar].rigidbody.WakeUp();
			characters[Game.deadChar].rigidbody.isKinematic = false;

			jumpTriggers[0].GetComponent<BoxCollider>().enabled = true;
			jumpTriggers[1].GetComponent<BoxCollider>().enabled = true;

			gameObject.SetActive(false);
			return;
		}

		print("Player nao tem vidas para reviver");
	}


	void EnableCollider () {
		characters[Game.deadChar].GetComponent<SphereCollider>().enabled = true;
	}
}

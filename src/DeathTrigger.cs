/*
 * Reacts when a "Player"-tagged collider falls into this trigger and puts the run into the death
 * state. It records which character fell, ends the combo or special state and stops the car. It
 * then plays the fall animation and the splash effect, and disables the pause button's collider so
 * the game cannot be paused during the death sequence. After 0.7 s it shows the second-chance
 * object.
 */
using UnityEngine;

public class DeathTrigger : MonoBehaviour {
	
	public GameObject secondChance;
	public GameObject pauseButton;
	private BoxCollider pauseCollider;
	
	public GameObject ploft;
	CarCtrl carCtrl;

	private void Awake(){
		pauseCollider = pauseButton.GetComponent<BoxCollider>();
		carCtrl = GameObject.Find("Car").GetComponent<CarCtrl>();
	}

	private void OnTriggerEnter(Collider character) {
		if(character.tag == "Player"){
			print("O personagem " + character.name + " caiu");

			// Only the names "Char01" and "Char02" map to an index (0 or 1); any other Player name
			// leaves Game.deadChar unchanged.
			if(character.gameObject.name == "Char01"){
				Game.deadChar = 0;
			}
			if(character.gameObject.name == "Char02"){
				Game.deadChar = 1;
				
			}
				
			Game.death = true;
			Game.falls++;
			
			audio.Play();

			// The combo bar is emptied when a special is active or the bar has not reached 3.4.
			// Before that, the magnet on the current special character's collector is turned off,
			// and the multiplier is reset when random special 2 is active.
			if(Game.special || Combo.ComboBarScale.y < 3.4f){
				if(Combo.magnetEnabled){
					GameObject.Find("Collector0" + Game.specialChar).GetComponent<Collector>().DisableMagnet();
				}
				if(Combo.randomSpecial == 2){
					Collector.multiplier = 1;
				}
				Combo.ComboBarScale.y = 0f;
			}

			carCtrl.enabled = false;

			character.transform.FindChild("CharAnim").animation.Play("charFall01");
			character.rigidbody.isKinematic = true;

			// bestCombo has to be updated before combo is reset, or the streak that just ended
			// would be lost.
			if(Game.combo > Game.bestCombo){
				Game.bestCombo = Game.combo;
			}
			Game.combo = 0;

			ploft.animation.Play("ploftAnimation");
			// The splash is placed 0.05 units above where the character touched the trigger.
			ploft.transform.position = new Vector2(character.transform.position.x, character.transform.position.y + 0.05f);

			Invoke("SecondChance", 0.7f);

			pauseCollider.enabled = false;
		}
	}
	

	private void SecondChance(){
		secondChance.SetActive(true);
	}
}

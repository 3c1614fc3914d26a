/*
 * Freezes play and counts 3, 2, 1 at one step per second, then restores physics and input.
 * EverythingPaused stores rigidbody velocities, makes the bodies kinematic and disables the
 * LevelGenerator and a collider; Zero turns them back on and reapplies the saved velocities.
 * Before the first start both characters are frozen, afterwards only the one at Game.carChar + 1.
 * In tutorial mode the count is replaced by the first tutorial object.
 */
using UnityEngine;

public class Countdown : MonoBehaviour {
public GameObject[] objects = new GameObject[8];
public GameObject[] tutorialObject = new GameObject[2];
private CarCtrl carCtrl;
private UILabel countdownLabel;
public static int step = 0;
public static bool counting;
/// <summary>
/// Entries 0 and 1 belong to the characters objects[1] and objects[2], so Game.carChar must be 0 or
/// 1.
/// </summary>
private Vector3[] savedVelocity = new Vector3[2];
private Vector3[] savedAngularVelocity = new Vector3[2];

	void Start () {
counting = false;

carCtrl = objects[0].GetComponent<CarCtrl>();

	objects[1].GetComponent<SphereCollider>().enabled = false;
	objects[2].GetComponent<SphereCollider>().enabled = false;

	countdownLabel = GetComponent<UILabel>();

	if(!Game.tutorial) {StartCountdown();} else {StartTutorial();}
	}

void EverythingPaused () {

countdownLabel.text = string.Empty;
countdownLabel.enabled = true;

if(Game.start) {

savedVelocity[Game.carChar] = objects[Game.carChar+1].rigidbody.velocity;
savedAngularVelocity[Game.carChar] = objects[Game.carChar+1].rigidbody.angularVelocity;
objects[Game.carChar+1].rigidbody.isKinematic = true;
objects[Game.carChar+1].rigidbody.useGravity = false;

}else{
	
savedVelocity[0] = objects[1].rigidbody.velocity;
savedAngularVelocity[0] = objects[1].rigidbody.angularVelocity;
objects[1].rigidbody.isKinematic = true;
objects[1].rigidbody.useGravity = false;

savedVelocity[1] = objects[2].rigidbody.velocity;
savedAngularVelocity[1] = objects[2].rigidbody.angularVelocity;
objects[2].rigidbody.isKinematic = true;
objects[2].rigidbody.useGravity = false; 
}
objects[3].GetComponent<LevelGenerator>().enabled = false;
objects[4].GetComponent<BoxCollider>().enabled = false;
}

public void StartCountdown() {
carCtrl.enabled = false;
// Slides the car back to x 0 over one second, except when resuming from a pause.
if(!Game.pause) {if(objects[0].transform.localPosition.x != 0){TweenPosition.Begin(objects[0], 1, new Vector2(0, -325));}}
EverythingPaused();
Invoke("Tres", 1f);}

void Tres () {
animation.Play("countdown");
countdownLabel.text = "3";
Invoke("Dois", 1f);}

void Dois () {
animation.Play("countdown");
countdownLabel.text = "2";
Invoke("Um", 1f);}

void Um () {
animation.Play("countdown");
countdownLabel.text = "1";
if(!Game.start) {
// Before the first start, objects[1] moves up to objects[2]'s grandparent and objects[2] then
// follows it, so both characters share that parent.
objects[1].transform.parent = objects[2].transform.parent.parent.transform;
objects[2].transform.parent = objects[1].transform.parent.transform;
}
Invoke("Zero", 1f);}

void Zero () {
transform.localScale = new Vector2(145,145); countdownLabel.text = string.Empty;

if(!Game.pause) {CarCtrl.X = 0;objects[0].transform.localPosition = new Vector2(0, -325);}
objects[1].GetComponent<SphereCollider>().enabled = true;
objects[2].GetComponent<SphereCollider>().enabled = true;

if(Game.start) {
	objects[Game.carChar+1].rigidbody.useGravity = true;
	objects[Game.carChar+1].rigidbody.isKinematic = false;

	// Adds the motion saved in EverythingPaused back as an instant velocity change.
	objects[Game.carChar+1].rigidbody.AddForce(savedVelocity[Game.carChar],ForceMode.VelocityChange);
	objects[Game.carChar+1].rigidbody.AddTorque(savedAngularVelocity[Game.carChar],ForceMode.VelocityChange);
} else {

	objects[1].rigidbody.useGravity = true;
	objects[1].rigidbody.isKinematic = false;
	
	objects[1].rigidbody.AddForce(savedVelocity[0],ForceMode.VelocityChange);
	objects[1].rigidbody.AddTorque(savedAngularVelocity[0],ForceMode.VelocityChange);

	objects[2].rigidbody.useGravity = true;
	objects[2].rigidbody.isKinematic = false;
	
	objects[2].rigidbody.AddForce(savedVelocity[1],ForceMode.VelocityChange);
	objects[2].rigidbody.AddTorque(savedAngularVelocity[1],ForceMode.VelocityChange);

}

carCtrl.enabled = true;
objects[3].GetComponent<LevelGenerator>().enabled = true;
objects[4].GetComponent<BoxCollider>().enabled = true;

// With start set, later countdowns freeze and resume only the Game.carChar character.
Game.pause = false;
Game.start = true;
}

void StartTutorial () {
EverythingPaused();
Invoke("TutorialStepOne", 1);
}

void TutorialStepOne () {
tutorialObject[0].SetActive(true);
}
}

/*
 * Catches a falling character on one side of the car and throws the other character up. When a
 * character enters this trigger, it becomes a kinematic child of the trigger, the car sprite
 * changes to show who is riding, and the death trigger is switched off. From the second catch on,
 * the other character is thrown up, slightly faster each time. This trigger then closes and the
 * opposite trigger reopens 0.2 s later.
 */
using UnityEngine;

public class JumpTrigger : MonoBehaviour {

	public static int chosenLevel;
	
	private GameObject gamePanel;
	public Transform thisCharacter;
	public Transform otherCharacter;
	public GameObject otherTrigger;
	public GameObject charAnim;
	public GameObject otherCharAnim;
	private UISprite carSprite;
	private int randomJump = 1;
	public static float jumpSpeed = 2.25f;
	private float sideSpeed = 0.5f;
	private float extraSpeed = 0.1f;

	public static int count;
	private byte number;
	private float x;

	private void Awake(){
		// The trigger's side is taken from its local x: a negative x is side 0 (seat at -0.15),
		// anything else is side 1 (seat at 0.15).
		carSprite = transform.parent.FindChild("CarSprite").GetComponent<UISprite>();

		randomJump = 2;
		gamePanel = GameObject.Find("GamePanel");
		if(transform.localPosition.x < 0){
			number = 0;
			x = -0.15f;
		}
		else{
			number = 1;
			x = 0.15f;
		}
	}
	
	void Start () {
		// The jump speed is shared by both triggers and reset for each new scene. Every catch
		// after the first raises it by 0.1 while it is below 3.15, so it stops near 3.2.
		jumpSpeed = 2.0f;
		count = 0;
		chosenLevel = Game.chosenLevel;
		// These two checks run in order, so levels 3 and 4 become 2 and then 1, level 2 becomes 1,
		// and any other level is kept. The sprite name is built from this value.
		if(chosenLevel == 3 || chosenLevel == 4){
			chosenLevel = 2;
		}
		if(chosenLevel == 2){
			chosenLevel = 1;
		}
	}

	private void OnTriggerEnter(Collider character) {
		if(character.name == thisCharacter.name){
			count++;
			// The death trigger is off while a character is being caught and thrown, and
			// OtherTrigger turns it back on.
			Game.deathTrigger.SetActive(false);
			if(number == 0){
				Game.carChar = 1;
				carSprite.spriteName = "car0" + chosenLevel + "-3";
			}
			else{
				Game.carChar = 0;
				carSprite.spriteName = "car0" + chosenLevel + "-2";
			}

			// Random.Range(1,3) gives 1 or 2 and Random.Range(2,5) gives 2 to 4, which select the
			// animation variant.
			charAnim.animation.Play("charIdle0" + Random.Range(1,3) + "-" + number);
			Game.audioManager.Grito();
			if(!Combo.jetpackEnabled){		
				otherCharAnim.animation.Play("charJump0" + Random.Range(2,5) + "-" + CharCtrl.direction);
			}
			
			character.transform.parent = this.transform;
			// The velocity is cleared only while the body is still dynamic, and then the body
			// becomes kinematic so it stays in the seat.
			if(!character.rigidbody.isKinematic){
				character.rigidbody.velocity = Vector2.zero;
			}
			character.rigidbody.isKinematic = true;
			character.transform.localPosition = new Vector2(x, 0.05f);
	
			// On the first catch the character is only seated; nothing is thrown yet.
			if(count > 1){

				if(jumpSpeed < 3.15){
					jumpSpeed += extraSpeed;
				}

				otherCharacter.transform.parent = gamePanel.transform;
				otherCharacter.rigidbody.isKinematic = false;
				otherCharacter.rigidbody.velocity = Vector2.zero;
				// The throw is a velocity change: straight up at jumpSpeed, plus 0.5 sideways in
				// CharCtrl.direction (0 is left, 1 is right).
				otherCharacter.rigidbody.AddForce(Vector2.up * jumpSpeed, ForceMode.VelocityChange);
				if(CharCtrl.direction == 0){
					otherCharacter.rigidbody.AddForce(-Vector2.right * sideSpeed, ForceMode.VelocityChange);
				}
				if(CharCtrl.direction == 1){
					otherCharacter.rigidbody.AddForce(Vector2.right * sideSpeed, ForceMode.VelocityChange);
				}

				gameObject.GetComponent<BoxCollider>().enabled = false;
				Invoke("OtherTrigger", 0.2f);
			}

			// Outside a special, the special goes to the character on the opposite side: side 0
			// sets 2 and side 1 sets 1.
			if(!Game.special){
				if(number == 0){
					Game.specialChar = 2;
				}
				else{
					Game.specialChar = 1;
				}
			}
		}
	}

	private void OtherTrigger(){
		Game.deathTrigger.SetActive(true);
		otherTrigger.GetComponent<BoxCollider>().enabled = true;
	
	}
}

using UnityEngine;

public class LevelSettings : MonoBehaviour {

	private float currentTime;
	private GameObject levelGenerator;
	public float lifeTime = 12.5f;
	public static int levelItems;

	private GameObject rewardFx;

	private void Awake(){
		levelItems = 0;
		levelGenerator = GameObject.Find("LevelGenerator");
		rewardFx = GameObject.Find("Reward");
	}

	void Start () {
		print("Mostrando nivel " + Game.level + " com " + levelItems + " items coletaveis");
	}
	
	/// <summary>
	/// A level ends when every item is taken, which counts as perfect outside game over, or after
	/// lifeTime seconds. Outside game over the object then destroys itself, so this happens once per
	/// level.
	/// </summary>
	void Update () {
		currentTime += 1 * Time.deltaTime;
		if(levelItems <= 0 && !Game.gameOver){
			Perfect();
		}
		if(levelItems <= 0 || currentTime > lifeTime){
			NewLevel();
		}	
	}

	void Perfect(){
		print("Perfeito!");
		Game.perfect++;
		Game.perfectLabel.GetComponent<UILabel>().enabled = true;
		Game.perfectLabel.animation.Play("perfect");
		Game.audioManager.Perfect();
	}
	
	void NewLevel(){
		if(!Game.gameOver){
			print("Terminou o nivel " + Game.level);
			if(rewardFx != null){
				rewardFx.GetComponent<UILabel>().enabled = false;
			}
			Game.level++;
			// Reset so the next level's counters add up from zero.
			levelItems = 0;
			levelGenerator.GetComponent<LevelGenerator>().ChangeLevel();
			Destroy(this.gameObject);
		}
	}
}

/*
 * Holds the run state as statics that other scripts read and write, such as lives, balls, combo,
 * falls, the death and pause flags and the tutorial flag. Awake caches the shared scene objects.
 * Start resets the counters and loads lives from two stored values. Update advances the run clock
 * and, after game over, counts the results panel up. GameOver scores the run, checks achievements,
 * saves stats, opens the panel and may show an ad.
 */
using UnityEngine;

public class Game : MonoBehaviour {

	public static Game game;
	public Transform car;
	public static AudioManager audioManager;

	public Transform[] characters = new Transform[2];
	public Transform[] jumpTriggers = new Transform[2];

	/// <summary>
	/// Set by JumpTrigger to the index of the character now riding the car.
	/// </summary>
	public static int carChar;

	public GameObject cortinasPanel;
	public GameObject rewardLabel;

	public static GameObject perfectLabel;
	public static GameObject countdown;

	public static GameObject deathTrigger;

	public static int specialChar;

	public static bool start;
	public static bool death;
	public static bool pause;
	public static bool special;
	public static bool tutorial;

	public static int specialCount;
	public static int objectives;
	public static int matches;
	public static int perfect;
	public static int lives;
	public static int balls;
	public static int combo;
	public static int bestCombo;
	public static int falls;
	public static float time;
	public static int chosenLevel = 1;
	public static int level = 1;

	private int totalScore;
	private int totalRewards;

	/// <summary>
	/// Set by DeathTrigger to 0 or 1, depending on which character fell.
	/// </summary>
	public static int deadChar;

	public GameObject[] gameOverGOs = new GameObject[3];
	public GameObject[] gameOverItems = new GameObject[7];
	/// <summary>
	/// Counters shown on the results panel, in this order: balls, best combo, time, falls, perfect,
	/// score, coin reward, life reward.
	/// </summary>
	private int[] GOItemsValues = new int[8];
	private float gameOverTime;
	public static bool gameOver;

	private int lifeReward;

	private int randomAds;

	/// <summary>
	/// The ad handlers are subscribed in OnEnable and removed in OnDisable in matching pairs, so a
	/// disabled Game receives no ad callbacks.
	/// </summary>
	private void OnEnable(){
		Chartboost.didFailToCacheInterstitialEvent += didFailToCacheChartboost;
		AdBuddizManager.didFailToShowAd += didFailToShowAdBuddiz;
	}

	private void OnDisable(){
		Chartboost.didFailToCacheInterstitialEvent -= didFailToCacheChartboost;
		AdBuddizManager.didFailToShowAd -= didFailToShowAdBuddiz;
	}

	/// <summary>
	/// When Chartboost fails to cache an interstitial, an AdBuddiz ad is shown in its place.
	/// </summary>
	void didFailToCacheChartboost(string error){
		print("Chartboost falhou: " + error);
		AdBuddizBinding.ShowAd();
	}

	void didFailToShowAdBuddiz(string location){
		print("AdBuddiz falhou: " + location);
	}
	
	void Awake () {
		deadChar = 0;
		countdown = GameObject.Find("Countdown");
		perfectLabel = GameObject.Find("Perfect");
		chosenLevel = PlayerPrefs.GetInt("cl");
		audioManager = GameObject.Find("AudioManager").GetComponent<AudioManager>();
		deathTrigger = GameObject.Find("Death");
		// This static handle is how other scripts, such as ReviveButton, call GameOver.
		game = gameObject.GetComponent<Game>();
	}

	void Start () {
		matches = P31Prefs.getInt("nom");
		objectives = 0;
		specialCount = 0;
		if(PlayerPrefs.GetInt("tutorial") == 0){
			tutorial = true;
		}
		else{
			tutorial = false;
		}
		Time.timeScale = 1f;
		start = false;
		death = false;
		pause = false;
		gameOver = false;
		special = false;
		// Lives are stored twice, once times 17 and once times 13, and are used only when both
		// quotients agree; otherwise they start at 0. For example, stored values 51 and 39 both
		// give 3.
		if(P31Prefs.getInt("0264k9")/17 == P31Prefs.getInt("03j1b3")/13){
			lives = P31Prefs.getInt("0264k9")/17;
		}
		else{
			lives = 0;
		}
		falls = 0;
		balls = 0;
		combo = 0;
		bestCombo = 0;
		time = 0f;
		level = 1;
		perfect = 0;

		// A run always begins with at least 2 lives, or at least 3 when the "ull03" value is 1.
		// The first of the two stored lives keys is rewritten with the plain number.
		if(lives < 2){
			P31Prefs.setInt("0264k9", 2);
			lives = 2;
		}
		if(P31Prefs.getInt("ull03") == 1 && lives < 3){
			P31Prefs.setInt("0264k9", 3);
			lives = 3;
		}

		gameOverGOs[0].SetActive(false);
	}
	
	void Update () {
		if(start && !death){
			// The run clock runs only between start and a death, so time spent in the death
			// sequence is not counted.
			time += 1 * Time.deltaTime;
		}
		if(gameOver){
			gameOverTime += 1 * Time.deltaTime;
			// After one second of game over, each panel counter moves toward its target by 1 per
			// frame. A score of 120 at 60 fps takes about 2 s to count up.
			if(gameOverTime > 1f){
				if(GOItemsValues[0] < balls){
					GOItemsValues[0]++;
				}
				if(GOItemsValues[1] < bestCombo){
					GOItemsValues[1]++;
				}
				if(GOItemsValues[2] < Mathf.RoundToInt(time)){
					GOItemsValues[2]++;
				}
				if(GOItemsValues[3] < falls){
					GOItemsValues[3]++;
				}
				if(GOItemsValues[4] < perfect){
					GOItemsValues[4]++;
				}
				if(GOItemsValues[5] < totalScore){
					GOItemsValues[5]++;
				}
				if(GOItemsValues[6] < totalRewards){
					GOItemsValues[6]++;
				}
				if(GOItemsValues[7] < lifeReward){
					GOItemsValues[7]++;
				}
				
				gameOverItems[0].GetComponent<UILabel>().text = 	LanguageDictionary.stringList["BALLS"] + 	": " + GOItemsValues[0];
				gameOverItems[1].GetComponent<UILabel>().text = 	"COMBO: " + 	GOItemsValues[1];
				gameOverItems[2].GetComponent<UILabel>().text = 	LanguageDictionary.stringList["TIME"] + 	 	": " + GOItemsValues[2];
				gameOverItems[3].GetComponent<UILabel>().text = 	LanguageDictionary.stringList["FALLS"] + 	": " + GOItemsValues[3];
				gameOverItems[4].GetComponent<UILabel>().text = 	LanguageDictionary.stringList["PERFECT"] + 	": " + GOItemsValues[4];
				gameOverItems[5].GetComponent<UILabel>().text = 	LanguageDictionary.stringList["SCORE"] + 	": " + GOItemsValues[5];
				// When both rewards are still 0, none of these branches runs and the reward label
				// keeps its earlier text.
				if(GOItemsValues[6] != 0 && GOItemsValues[7] != 0){
					gameOverItems[6].GetComponent<UILabel>().text = "+" + GOItemsValues[6] + " " + LanguageDictionary.stringList["COINS"] + "  +" + GOItemsValues[7] + " " + LanguageDictionary.stringList["LIVES"];
				}
				else if(GOItemsValues[6] != 0 && GOItemsValues[7] == 0){
					gameOverItems[6].GetComponent<UILabel>().text = "+" + GOItemsValues[6] + " " + LanguageDictionary.stringList["COINS"];
				}
				else if(GOItemsValues[6] == 0 && GOItemsValues[7] != 0){
					gameOverItems[6].GetComponent<UILabel>().text = "+" + GOItemsValues[7] + " " + LanguageDictionary.stringList["LIVES"];
				}
			}
			// Between 7 and 7.5 s, balls, score and coins jump to their final values. Large totals
			// that would still be counting up therefore finish on time.
			if(gameOverTime > 7f && gameOverTime < 7.5f){
				GOItemsValues[0] = balls;
				GOItemsValues[5] = totalScore;
				GOItemsValues[6] = totalRewards;
			}
		}
	}
	
	
	public void GameOver(){
		if(tutorial){
			PlayerPrefs.SetInt("tutorial", 1);
			tutorial = false;
		}
		rewardLabel.GetComponent<UILabel>().enabled = false;
		// Example: 40 balls, best combo 5, time 62.4 (rounded to 62), 3 perfect and 2 falls give
		// 40+5+62+3-2 = 108.
		totalScore = balls + bestCombo + Mathf.RoundToInt(time) + perfect - falls;
		print("Bolas: " + balls + " + Melhor combo: " + bestCombo + " + Tempo: " + Mathf.RoundToInt(time) + " + Perfeito: " + perfect + " - Quedas: " + falls + " = Pontos: " + totalScore);
		
		// AchievementCheck runs before SaveStats, so it reads the stored best time and total from
		// earlier runs, not this one.
		AchievementCheck();
		// Each objective counts as 10, so 3 perfect, 40 balls and 1 objective give 53 coins.
		totalRewards = perfect + balls + (objectives * 10);

		SaveStats();
		ShowGameOverInfo();

		// The ad is considered only when "03bx2k" is not 3 and the run lasted more than 15 s.
		if(P31Prefs.getInt("03bx2k") != 3 && time > 15f){
			Invoke("Ads", 0.5f);
		}
	}
	
	/// <summary>
	/// Adds the coin reward to the stored total, keeps a second copy of it times 3, and increments
	/// the match count. It updates the records for balls, combo, best time and best score. The
	/// lives keys are written twice; the last write stores the current lives times 17 and times 13,
	/// the same encoding that Start decodes.
	/// </summary>
	public void SaveStats(){
		P31Prefs.setInt("07xd9", (P31Prefs.getInt("05tr4") + totalRewards)*3);
		P31Prefs.setInt("05tr4", P31Prefs.getInt("05tr4") + totalRewards);
		P31Prefs.setInt("0264k9", (P31Prefs.getInt("0264k9") + lifeReward)*17);
		P31Prefs.setInt("03j1b3", (P31Prefs.getInt("03j1b3") + lifeReward)*13);
		
		P31Prefs.setInt("Lives", 2);
		P31Prefs.setInt("Level", 3);
		P31Prefs.setInt("Strength", 10);
		P31Prefs.setInt("nom", P31Prefs.getInt("nom")+1);

		if(balls > P31Prefs.getInt("7p015t")){
			P31Prefs.setInt("7p015t", balls);
		}
		if(bestCombo > P31Prefs.getInt("8q126u")){
			P31Prefs.setInt("8q126u", bestCombo);
		}
		P31Prefs.setInt("0264k9", lives*17);
		P31Prefs.setInt("03j1b3", lives*13);
		P31Prefs.setInt("05bx1a", totalScore);

		P31Prefs.setInt("lastTime", (P31Prefs.getInt("03bx1d")));
		print("Ultimo Best Time: " + Mathf.RoundToInt(time));
		// The best time is compared against the raw time, but the rounded time is what gets
		// stored.
		if(time > P31Prefs.getInt("03bx1d")){
			print("Novo Best Time: " + Mathf.RoundToInt(time));
			P31Prefs.setInt("03bx1d", Mathf.RoundToInt(time));
			P31Prefs.setInt("69h32", Mathf.RoundToInt(time)*9);
		}

		// Adds the stored best time, not this run's time, to the "ttoc" running total.
		P31Prefs.setInt("ttoc", P31Prefs.getInt("ttoc") + P31Prefs.getInt("03bx1d"));
		print("Ultimo Best Score: " + P31Prefs.getInt("03bx1c")/5);
		// The best score is stored times 5 and decoded by dividing by 5 before the comparison; the
		// copies times 6, 7, 4 and 3 are written alongside it.
		if(totalScore > P31Prefs.getInt("03bx1c")/5){
			print("Novo Best Score: " + totalScore);
			P31Prefs.setInt("03bx1c", totalScore*5);
			P31Prefs.setInt("02tk9d", totalScore*6);
			P31Prefs.setInt("01od3j", totalScore*7);
			P31Prefs.setInt("04pn9c", totalScore*4);
			P31Prefs.setInt("02we2k", totalScore*3);
		}
	}
	
	void ShowGameOverInfo(){
		gameOverGOs[0].SetActive(true);
		gameOverGOs[2].SetActive(false);
		gameOverGOs[1].animation.Play("showMainBox");
	}
	
	void AchievementCheck(){
		if(PlayerPrefs.GetInt("tutorial") != 0){
			Achievements.Tutorial();
		}
		
		// The thresholds are tested independently, so a best time of 160 reports Survive levels 1
		// to 4 together.
		if(P31Prefs.getInt("03bx1d") >= 50){
			Achievements.Survive(1);
		}
		if(P31Prefs.getInt("03bx1d") >= 75){
			Achievements.Survive(2);
		}
		if(P31Prefs.getInt("03bx1d") >= 100){
			Achievements.Survive(3);
		}
		if(P31Prefs.getInt("03bx1d") >= 150){
			Achievements.Survive(4);
		}
		if(P31Prefs.getInt("03bx1d") >= 200){
			Achievements.Survive(5);
		}
		if(P31Prefs.getInt("03bx1d") >= 250){
			Achievements.Survive(6);
		}
		if(P31Prefs.getInt("03bx1d") >= 500){
			Achievements.Survive(7);
		}
		if(P31Prefs.getInt("03bx1d") >= 1000){
			Achievements.Survive(8);
		}
		
		Achievements.CareerTime(Mathf.RoundToInt(time));

		// Balls level 1 needs both a "ttoc" total above 5000 and more than 50 balls in this run;
		// the higher levels look only at this run's balls.
		if(P31Prefs.getInt("ttoc") > 5000 && balls > 50){
			Achievements.Balls(1);
		}
		
		if(balls > 100){
			Achievements.Balls(2);
		}
		
		if(balls > 150){
			Achievements.Balls(3);
		}
		
		if(balls > 200){
			Achievements.Balls(4);
		}
		
		Achievements.Matches(1);
	}
	void Ads(){
		// Random.Range with int arguments excludes the upper bound, so the value is 0 to 9 and the
		// interstitial shows in 9 of 10 cases.
		randomAds = Random.Range(0,10);
		if(randomAds < 9){
			print("Mostrando Ads do Chartboost");
			Chartboost.showInterstitial("game_over");
			P31Prefs.setInt("AdCounter", P31Prefs.getInt("AdCounter") + 1);
		}
	}

	void ButtonClicked(string text){
		// The offer is marked as seen before the answer is checked, so it is recorded whichever
		// button was pressed.
		P31Prefs.setInt("RemoveAdsOffer", 1);

		if(text == LanguageDictionary.stringList["Yes"]){
			string productId = "csgta_remove_ads";
			IAP.purchaseNonconsumableProduct(productId, (bool didSucceed) => print("Comprando produto " + productId + " resultado: " + didSucceed));
		}
	}
}

// The "gameplay" scene: the car and its two acrobats, the level generator and its level templates,
// the HUD with the combo bar, second chance, pause, tutorial steps and the game-over panel.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// Builds the gameplay scene when "gameplay" is loaded. Later blocks use objects made earlier
	/// (the car, both acrobats, both triggers, the pause button), so the blocks cannot be freely
	/// reordered.
	/// </summary>
	static void Gameplay()
	{
		// Game first: its Awake sets Game.chosenLevel, which the other scripts read when they wake.
		Game game = Obj("Game").AddComponent<Game>();
		game.cortinasPanel = Obj("Cortinas");

		// Sounds
		AudioManager audioManager = Obj("AudioManager").AddComponent<AudioManager>();
		// AudioManager plays through the AudioSource on its own object, so one must be added
		// beside it.
		audioManager.gameObject.AddComponent<AudioSource>();
		audioManager.ball = new AudioClip("ball");
		audioManager.perfect = new AudioClip("perfect");
		audioManager.grito = new AudioClip("grito");
		audioManager.jetpack = new AudioClip("jetpack");
		audioManager.fullCombo = new AudioClip("fullCombo");
		Music music = Obj("Music").AddComponent<Music>();
		music.gameObject.AddComponent<AudioSource>();
		// The array's length comes from Music itself, and each slot gets a clip named from its
		// index, so i = 0 gives music01.
		for (int i = 0; i < music.music.Length; i++) music.music[i] = new AudioClip("music0" + (i + 1));
		GameObject ballAudio = Obj("BallAudio");
		ballAudio.AddComponent<AudioSource>();
		ballAudio.AddComponent<BallAudio>();

		// NGUI's root scale (2 / 720), so world positions stay in the units CharCtrl checks.
		GameObject root = Root();
		// At 2/720 per unit, 720 layout units span 2 world units, so the car's local y of -325
		// lands at about -0.90 in world space.
		root.transform.localScale = new Vector3(2f / 720f, 2f / 720f, 2f / 720f);
		GameObject panel = Obj("GamePanel", root);

		// The car with its two landing triggers; the acrobats start on it.
		GameObject car = Obj("Car", panel, 0f, -325f);
		car.AddComponent<CarCtrl>();
		UISprite carSprite = Sprite("CarSprite", car, "car01-1");
		// The triggers sit at x -120 and 120 on the car, the same offsets the two acrobats get
		// below, so each trigger lies under one acrobat.
		JumpTrigger trigger1 = Obj("JumpTrigger01", car, -120f, 0f).AddComponent<JumpTrigger>();
		trigger1.gameObject.AddComponent<BoxCollider>();
		JumpTrigger trigger2 = Obj("JumpTrigger02", car, 120f, 0f).AddComponent<JumpTrigger>();
		trigger2.gameObject.AddComponent<BoxCollider>();

		// Scenery: the chosen level's background and car, a random atlas, a tiled floor. After the
		// triggers, so that ChosenLevel's car set for level 1 outlasts their Start.
		GameObject scenery = Obj("Scenery", panel);
		ChosenLevel chosenLevel = scenery.AddComponent<ChosenLevel>();
		// ChosenLevel gets the car's own sprite, the CarSprite child made above.
		chosenLevel.car = carSprite;
		for (int i = 0; i < chosenLevel.level.Length; i++)
		{
			// The array's length is ChosenLevel's. Backgrounds are named bg01, bg02 and so on, and
			// all start hidden; none is switched on here.
			chosenLevel.level[i] = Sprite("Background0" + (i + 1), scenery, "bg0" + (i + 1)).gameObject;
			chosenLevel.level[i].SetActive(false);
		}
		RandomAtlas randomAtlas = Sprite("Sky", scenery, "sky").gameObject.AddComponent<RandomAtlas>();
		// RandomAtlas's own array must have at least two slots for these two atlases.
		randomAtlas.atlas[0] = Obj("Atlas01", scenery).AddComponent<UIAtlas>();
		randomAtlas.atlas[1] = Obj("Atlas02", scenery).AddComponent<UIAtlas>();
		Obj("Floor", scenery, 0f, -380f).AddComponent<UITiledSprite>().spriteName = "floor";
		Obj("WPAdsLevel", scenery).AddComponent<WPAdsLevel>();

		// One reward label serves both acrobats' collectors and Game's rewardLabel.
		GameObject reward = Label("Reward", panel, "", 0f, 323f).gameObject;
		reward.AddComponent<Animation>();
		// Both acrobats are children of the car, so they move with it. The numbers 1 and 2 set
		// their names and charNumber.
		GameObject char1 = Character(1, car, -120f, reward), char2 = Character(2, car, 120f, reward);
		// Each chained assignment gives one value to two fields: a trigger's own acrobat is the
		// other trigger's other acrobat, so the two triggers mirror each other.
		trigger1.thisCharacter = trigger2.otherCharacter = char1.transform;
		trigger2.thisCharacter = trigger1.otherCharacter = char2.transform;
		trigger1.otherTrigger = trigger2.gameObject;
		trigger2.otherTrigger = trigger1.gameObject;
		// FindChild depends on the name CharAnim that Character gives the animation object.
		trigger1.charAnim = trigger2.otherCharAnim = char1.transform.FindChild("CharAnim").gameObject;
		trigger2.charAnim = trigger1.otherCharAnim = char2.transform.FindChild("CharAnim").gameObject;
		game.car = car.transform;
		game.characters[0] = char1.transform;
		game.characters[1] = char2.transform;
		game.jumpTriggers[0] = trigger1.transform;
		game.jumpTriggers[1] = trigger2.transform;
		game.rewardLabel = reward;

		// The floor that catches a fall, its puff, the jetpack's floor trigger, the light.
		GameObject death = Obj("Death", panel, 0f, -420f);
		// Death at y -420 lies under the floor (-380) and the jetpack trigger (-360), so a body
		// falling straight down reaches the jetpack trigger first.
		death.AddComponent<BoxCollider>();
		death.AddComponent<AudioSource>().clip = new AudioClip("fall");
		DeathTrigger deathTrigger = death.AddComponent<DeathTrigger>();
		// The puff is a child of the panel, not of Death, and it gets its own Animation.
		deathTrigger.ploft = Sprite("Ploft", panel, "ploft").gameObject;
		deathTrigger.ploft.AddComponent<Animation>();
		GameObject jetpackTrigger = Obj("JetpackTrigger", panel, 0f, -360f);
		jetpackTrigger.tag = "jetpack";
		jetpackTrigger.AddComponent<BoxCollider>();
		Sprite("Light", panel, "light", 0f, -340f);
		UILabel perfect = Label("Perfect", panel, "PERFECT!");
		// Disabled, so Show prints only the object's name, without its text, until something
		// enables the label.
		perfect.enabled = false;
		perfect.gameObject.AddComponent<Animation>();

		// Levels: LevelGenerator puts a copy of a template under GamePanel when Countdown enables it.
		LevelGenerator generator = Obj("LevelGenerator", panel).AddComponent<LevelGenerator>();
		// Disabled so that LevelGenerator.OnEnable, which copies a template while no level exists
		// yet, does not run at build time.
		generator.enabled = false;
		// Templates are inactive children of the generator's object; each copy is made active
		// under GamePanel.
		GameObject level1 = Level("Level01", generator.gameObject);
		GameObject row = Obj("Row01", level1, 0f, 100f);
		row.AddComponent<LevelItemsCounter>();
		// x = i * 100 - 200 gives -100, 0 and 100 for i = 1 to 3, and each ball's reward equals
		// its index.
		for (int i = 1; i <= 3; i++) Item("Ball", row, "ball-b", i * 100f - 200f, i);
		row = Obj("Row02", level1, 0f, 250f);
		row.AddComponent<RowController>().horizontal = true;
		Item("Ball", row, "ball-b", -100f, 4);
		// Because the reward is positive, the diamond also gets a Ball component, here with reward
		// 5.
		Item("Diamond", row, "diamond-g", 100f, 5);
		// A reward of 0 makes the Extras item a Life instead of a Ball.
		Item("Life", Obj("Extras", level1, 0f, 350f), "life", 0f, 0);
		GameObject level2 = Level("Level02", generator.gameObject);
		row = Obj("Row01", level2, 0f, 150f);
		row.AddComponent<LevelItemsCounter>();
		// x = i * 80 - 240 places five balls at -160, -80, 0, 80 and 160.
		for (int i = 1; i <= 5; i++) Item("Ball", row, "ball-b", i * 80f - 240f, i);
		Obj("TrampTrigger", level2, 250f, -200f).AddComponent<BoxCollider>().gameObject.AddComponent<TrampTrigger>();
		Obj("WallTrigger", level2, -400f, 0f).AddComponent<BoxCollider>().gameObject.AddComponent<WallTrigger>();
		Obj("WallTrigger", level2, 400f, 0f).AddComponent<BoxCollider>().gameObject.AddComponent<WallTrigger>();
		// LevelGenerator calls Random.Range(0, levels.Length), the integer form whose top is
		// exclusive, so it picks index 0 or 1 here.
		generator.levels = new[] { level1, level2 };

		// HUD (hidden at game over; HidePerfect then hides the perfect label).
		GameObject hud = Obj("HUD", root);
		hud.AddComponent<HidePerfect>();
		GameObject scoreBox = Sprite("ScoreBox", hud, "scorebox", 0f, 330f).gameObject;
		Label("ScoreLabel", scoreBox, "0").gameObject.AddComponent<ScoreLabel>();
		Label("TimeLabel", hud, "0", -300f, 330f).gameObject.AddComponent<TimeLabel>();
		Label("LifeLabel", hud, "0", 300f, 330f).gameObject.AddComponent<LifeLabel>();
		GameObject pauseButton = Button("PauseButton", hud, 400f, 330f);
		// EnablePopup's target, the pause panel, is filled in further down.
		EnablePopup popup = pauseButton.AddComponent<EnablePopup>();
		pauseButton.AddComponent<PauseButton>();
		deathTrigger.pauseButton = pauseButton;

		// Combo bar and specials: bar, frame, glow, special label; the jetpacks sit on the acrobats.
		GameObject comboObject = Obj("Combo", hud, -400f, 0f);
		// The collider lets the combo object take clicks, as Button does for its objects.
		comboObject.AddComponent<BoxCollider>();
		Combo combo = comboObject.AddComponent<Combo>();
		GameObject bar = Sprite("ComboBar", comboObject, "combo-bar").gameObject;
		// A y scale of 0 makes the bar start flat.
		bar.transform.localScale = new Vector3(1f, 0f, 1f);
		combo.comboPart = new[] { bar, Sprite("ComboFrame", comboObject, "combo-frame").gameObject, Sprite("ComboGlow", comboObject, "combo-glow").gameObject, Label("SpecialLabel", comboObject, "").gameObject };
		combo.color[0] = Color.white;
		combo.color[1] = new Color(1f, 0.8f, 0f, 1f);
		combo.specialSprite = Sprite("SpecialSprite", comboObject, "special1");
		combo.specialHelp = Label("SpecialHelp", comboObject, "Tap the special!").gameObject;
		combo.specialHelp.SetActive(false);
		combo.jetpackTrigger = jetpackTrigger;
		// The path CharAnim/Jetpack matches what Character builds; the jetpack sprite starts
		// inactive.
		combo.jetpack[0] = char1.transform.FindChild("CharAnim").FindChild("Jetpack").gameObject;
		combo.jetpack[1] = char2.transform.FindChild("CharAnim").FindChild("Jetpack").gameObject;

		// Countdown: 0 car, 1 and 2 the acrobats, 3 the generator, 4 the pause button.
		UILabel countdownLabel = Label("Countdown", hud, "");
		countdownLabel.transform.localScale = new Vector3(145f, 145f, 1f);
		countdownLabel.gameObject.AddComponent<Animation>();
		Countdown countdown = countdownLabel.gameObject.AddComponent<Countdown>();
		countdown.objects = new[] { car, char1, char2, generator.gameObject, pauseButton };

		// Tutorial: step 1 (move left), step 2 (move right), then the countdown starts.
		GameObject step1 = Button("TutorialStep1", hud), step2 = Button("TutorialStep2", hud);
		GameObject step3 = Label("TutorialStep3", hud, "GO!").gameObject;
		// All three steps start hidden, and nothing here turns step 1 on.
		foreach (GameObject step in new[] { step1, step2, step3 }) step.SetActive(false);
		TutorialStep tutorialStep = step1.AddComponent<TutorialStep>();
		tutorialStep.step = 1;
		// Both step scripts get the full list of three, while the GO label gets no script.
		tutorialStep.stepGo = new[] { step1, step2, step3 };
		tutorialStep = step2.AddComponent<TutorialStep>();
		tutorialStep.step = 2;
		tutorialStep.stepGo = new[] { step1, step2, step3 };
		// The countdown gets only the two tappable steps, not GO.
		countdown.tutorialObject = new[] { step1, step2 };

		// Second chance: revive with a life or skip to game over (the skip hides in the tutorial).
		GameObject secondChance = Obj("SecondChance", root);
		// Hidden until used; DeathTrigger is given this object below.
		secondChance.SetActive(false);
		Label("SecondChanceCountdown", secondChance, "5", 0f, 100f);
		Button("ReviveButton", secondChance, -150f, 0f).AddComponent<ReviveButton>();
		GameObject skip = Button("SkipButton", secondChance, 150f, 0f);
		skip.AddComponent<SkipButton>();
		skip.AddComponent<RemoveOnTutorialOn>();
		Label("ReviveHelp", secondChance, "Tap to revive!", -150f, -80f).gameObject.AddComponent<RemoveOnTutorialOff>();
		SecondChance chance = secondChance.AddComponent<SecondChance>();
		chance.pauseButton = pauseButton;
		chance.characters = new[] { char1.transform, char2.transform };
		// The same acrobats and triggers that Game holds, in the same order: 1, then 2.
		chance.jumpTriggers = new[] { trigger1.gameObject, trigger2.gameObject };
		deathTrigger.secondChance = secondChance;

		// Pause panel.
		popup.Gameobject = Obj("PausePanel", root);
		// ResumeButton gets the same panel object that EnablePopup opens.
		Button("ResumeButton", popup.Gameobject).AddComponent<ResumeButton>().pausePanel = popup.Gameobject;
		popup.Gameobject.SetActive(false);

		// Game over panel: the summary box (its labels, or the missions via the switch) and buttons.
		GameObject gameOver = Obj("GameOver", root);
		gameOver.SetActive(false);
		GameObject mainBox = Obj("MainBox", gameOver);
		mainBox.AddComponent<Animation>();
		game.gameOverGOs = new[] { gameOver, mainBox, hud };
		GameObject stats = Obj("Stats", mainBox);
		string[] items = { "GOBalls", "GOCombo", "GOTime", "GOFalls", "GOPerfect", "GOScore", "GOReward" };
		// Seven labels step down 50 from y 150: GOBalls at 150, GOReward at -150. Game's array
		// must hold at least seven.
		for (int i = 0; i < items.Length; i++) game.gameOverItems[i] = Label(items[i], stats, "", 0f, 150f - i * 50f).gameObject;
		GameObject missions = Obj("Missions", mainBox);
		missions.SetActive(false);
		MissionList missionList = missions.AddComponent<MissionList>();
		missionList.complete = new Color(0f, 1f, 0f, 1f);
		// Objective labels step down 50 from y 100, one for each slot in MissionList's array.
		for (int i = 0; i < missionList.objective.Length; i++) missionList.objective[i] = Label("Objective0" + (i + 1), missions, "", 0f, 100f - i * 50f);
		Label("MissionReward", missions, "", 0f, -100f).gameObject.AddComponent<MissionRewardLabel>();
		SwitchButton switchButton = Button("SwitchButton", mainBox, 0f, -200f).AddComponent<SwitchButton>();
		// obj1 is the stats box and obj2 the missions box, which starts hidden; obj3 is a notice
		// sprite beside the switch button.
		switchButton.obj1 = stats;
		switchButton.obj2 = missions;
		switchButton.obj3 = Sprite("MissionsNotice", mainBox, "new", 50f, -200f).gameObject;
		// The three bottom buttons sit at x -200, 0 and 200 on y -300.
		GameObject saveStats = Button("SaveStats", gameOver, -200f, -300f);
		saveStats.AddComponent<SaveStats>();
		GameObject unlockLife = Button("GameUnlockLife", gameOver, 0f, -300f);
		unlockLife.AddComponent<GameUnlockLife>();
		GameObject buyLife = Button("BuyLifeButton", gameOver, 200f, -300f);
		buyLife.AddComponent<BuyLife>();
		UILabel bank = Label("BankLabel", gameOver, "0", 300f, 300f);
		bank.gameObject.AddComponent<Animation>();
		bank.gameObject.AddComponent<Bank>();
		FacebookPostScreenshot post = Button("FacebookPostScreenshot", gameOver, 300f, -200f).AddComponent<FacebookPostScreenshot>();
		post.logoSprite = Sprite("ScreenshotLogo", gameOver, "logo", 0f, 300f).gameObject;
		post.logoSprite.SetActive(false);
		post.rightSprite = Sprite("PostedSprite", post.gameObject, "right").gameObject;
		post.rightSprite.SetActive(false);
		// These three buttons are the ones listed for hiding during the screenshot; the post
		// button and the bank label are not in the list.
		post.hideForScreenshot = new[] { saveStats, unlockLife, buyLife };
	}

	// An acrobat (charNumber 1 or 2) seated on the car: body parts, collector and magnet.
	static GameObject Character(int number, GameObject car, float x, GameObject reward)
	{
		// Placed at y 100 over the car at the given x, and named Char01 or Char02.
		GameObject character = Obj("Char0" + number, car, x, 100f);
		character.tag = "Player";
		character.AddComponent<CharCtrl>().charNumber = number;
		character.AddComponent<Rigidbody>();
		character.AddComponent<SphereCollider>();
		GameObject anim = Obj("CharAnim", character);
		anim.AddComponent<Animation>();
		ChosenChar chosen = anim.AddComponent<ChosenChar>();
		string[] parts = { "Body", "Head", "Arm1", "Arm2", "Arm3", "Arm4", "Leg1", "Leg2" };
		// ChosenChar's array must hold all eight parts.
		for (int i = 0; i < parts.Length; i++) chosen.bodyPart[i] = Sprite(parts[i], anim, "");
		// Named Jetpack so the Combo wiring in Gameplay can find it; hidden until shown.
		Sprite("Jetpack", anim, "jetpack").gameObject.SetActive(false);
		// Collector01 or Collector02 is a child of the acrobat with its own sphere collider.
		GameObject collectorObject = Obj("Collector0" + number, character);
		collectorObject.AddComponent<SphereCollider>();
		Collector collector = collectorObject.AddComponent<Collector>();
		collector.charAnim = anim;
		collector.rewardFX = reward;
		// Five light colours: white, blue, green, magenta and red.
		collector.lightColor = new[] { Color.white, new Color(0f, 0.5f, 1f, 1f), new Color(0f, 1f, 0f, 1f), new Color(1f, 0f, 1f, 1f), new Color(1f, 0f, 0f, 1f) };
		Obj("MagnetSprite", collectorObject).AddComponent<Animation>();
		// A second sphere collider under the collector, separate from the collector's own, for
		// Magnet.
		GameObject magnet = Obj("MagnetCollector", collectorObject);
		magnet.AddComponent<SphereCollider>();
		magnet.AddComponent<Magnet>();
		return character;
	}

	// A level template: inactive, so only its copies wake.
	static GameObject Level(string name, GameObject generator)
	{
		GameObject level = Obj(name, generator);
		level.AddComponent<LevelSettings>();
		level.SetActive(false);
		return level;
	}

	// A collectible: Ball and Diamond carry a Ball reward (a taken diamond becomes a ball).
	static void Item(string name, GameObject row, string spriteName, float x, int reward)
	{
		GameObject item = Sprite(name, row, spriteName, x).gameObject;
		item.tag = "item";
		item.AddComponent<SphereCollider>();
		// Any positive reward adds Ball, so 0 or below adds Life.
		if (reward > 0) item.AddComponent<Ball>().reward = reward;
		else item.AddComponent<Life>();
	}
}

// Scene builders for the host: the scenes do not exist, so each holds just the objects and fields
// that its scripts look up (GameObject.Find, FindChild, tags) or bind. Art and sound are blank
// placeholders: named clips and atlases, sprite names as the code builds them.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// Binds each scene name to the method that builds it; "gameplay" goes to Gameplay, which is in
	/// its own file of this partial class.
	/// </summary>
	public static void Register()
	{
		Engine.AddScene("intro", Intro);
		Engine.AddScene("menu", Menu);
		Engine.AddScene("store", Store);
		Engine.AddScene("gameplay", Gameplay);
		Engine.AddScene("more", More);
	}

	static GameObject Obj(string name, GameObject parent = null, float x = 0f, float y = 0f)
	{
		GameObject g = new GameObject(name);
		// The parent is set first, so x and y are measured from the parent; with no parent they
		// are scene coordinates. z is always 0.
		if (parent != null) g.transform.parent = parent.transform;
		g.transform.localPosition = new Vector3(x, y, 0f);
		return g;
	}

	static UILabel Label(string name, GameObject parent, string text, float x = 0f, float y = 0f)
	{
		// Label and Sprite are Obj plus one widget, with the text or sprite name set right away.
		UILabel label = Obj(name, parent, x, y).AddComponent<UILabel>();
		label.text = text;
		return label;
	}

	static UISprite Sprite(string name, GameObject parent, string spriteName, float x = 0f, float y = 0f)
	{
		UISprite sprite = Obj(name, parent, x, y).AddComponent<UISprite>();
		sprite.spriteName = spriteName;
		return sprite;
	}

	// A button: NGUI's camera clicks objects with a collider.
	static GameObject Button(string name, GameObject parent, float x = 0f, float y = 0f)
	{
		GameObject g = Obj(name, parent, x, y);
		g.AddComponent<BoxCollider>();
		return g;
	}

	// The UI root with its camera, as every scene has one.
	static GameObject Root()
	{
		// The root's scale stays at 1 here; Gameplay rescales its own root afterwards.
		GameObject root = Obj("UI Root");
		root.AddComponent<UIRoot>();
		root.AddComponent<UIAdapter>();
		GameObject camera = Obj("Camera", root);
		// MainCamera is the tag that Unity's Camera.main looks for, and the name Camera is what
		// Intro's FindChild call looks up.
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		return root;
	}

	// intro: curtains and logo, plug-ins set up, sign-in; Intro loads the menu by itself.
	static void Intro()
	{
		GameObject root = Root();
		root.AddComponent<TouchAdapter>();
		root.transform.FindChild("Camera").gameObject.AddComponent<CameraResize>();
		GameObject logo = Sprite("GameLogo", root, "gameLogo").gameObject;
		logo.AddComponent<Animation>();
		GameObject cortinas = Obj("Cortinas", root);
		cortinas.AddComponent<Animation>();
		// global:: is needed because inside Scenes the bare name Intro means this method, not the
		// Intro script class.
		global::Intro intro = Obj("Intro").AddComponent<global::Intro>();
		intro.gameLogo = logo;
		intro.cortinas = cortinas;
		Obj("UserInfo").AddComponent<UserInfo>();
		Obj("AntiCheat").AddComponent<AntiCheat>();
		GameObject iap = Obj("StartIAP");
		iap.AddComponent<StartIAP>();
		iap.AddComponent<DontDestroy>();
	}

	static void Menu()
	{
		// First, so that its Start sets the language before the labels' Text.
		Obj("SetLanguage").AddComponent<SetLanguage>();
		GameObject root = Root();
		Obj("MenuNotifications").AddComponent<MenuNotifications>();
		Obj("Cheats").AddComponent<Cheats>();
		Obj("WPAdsMenu").AddComponent<WPAdsMenu>();
		GameObject cortina = Obj("cortina", root);
		cortina.AddComponent<Animation>();

		// The panels that EventManager switches; backButton stays out of them.
		EventManager events = Obj("EventManager").AddComponent<EventManager>();
		GameObject menu = Obj("MenuPanel", root);
		GameObject stats = Obj("StatsPanel", root);
		GameObject info = Obj("InfoPanel", root);
		// All three panels are children of the UI root, and the manager holds each one so it can
		// show or hide it.
		events.menu = menu;
		events.stats = stats;
		events.info = info;
		string[] titles = { "MAX. BALLS", "BEST COMBO", "BEST TIME", "BEST SCORE", "MATCHES" };
		for (int i = 0; i < titles.Length; i++)
		{
			Label("StatTitle" + (i + 1), stats, titles[i]).gameObject.AddComponent<Text>();
			// titles and statsLabel both have five entries, so index i pairs a title with the
			// value that MostraStats writes.
			events.statsLabel[i] = Label("StatValue" + (i + 1), stats, "0");
		}
		// Stats and info start hidden; MostraStats turns stats on.
		stats.SetActive(false);
		info.SetActive(false);
		// Parented to the root rather than the menu panel, so HideMenu's menu.SetActive(false)
		// leaves it showing.
		Button("backButton", root).AddComponent<backButton>();
		Button("statsButton", menu).AddComponent<statsButton>();
		Button("storeButton", menu).AddComponent<storeButton>();

		// Settings panel: its button, and the tutorial switch with its check mark.
		GameObject settings = Obj("Settings", menu);
		settings.AddComponent<Animation>();
		Button("settingsButton", settings).AddComponent<settingsButton>();
		GameObject tutorial = Button("TutorialButton", settings);
		tutorial.AddComponent<TutorialButton>();
		Sprite("Check", tutorial, "check");
		Label("TutorialLabel", tutorial, "TUTORIAL").gameObject.AddComponent<Text>();

		// Level select: locks, and unlock options closed with the curtain.
		for (int n = 1; n <= 5; n++)
		{
			// Levels 1 to 5 each get a button, a lock sprite and a close button. Every options
			// child has the same name, UnlockOptions, and only its parent tells them apart.
			GameObject level = Button("StartLevel" + n, menu);
			level.AddComponent<StartLevel>().levelNumber = n;
			Sprite("Lock0" + n, level, "lock");
			GameObject options = Obj("UnlockOptions", level);
			Button("CloseUnlock" + n, options).AddComponent<FechaCortinaButton>();
		}

		// Outside links and sharing.
		Button("googleButton", menu).AddComponent<googleButton>();
		Button("OtherGameButton", menu).AddComponent<RetroRunnersButton>();
		Button("FacebookShareBestScore", menu).AddComponent<FacebookShareBestScore>();

		// Decorations and screen fitting.
		GameObject scenery = Obj("Scenery", root);
		scenery.AddComponent<ScreenResize>();
		Sprite("Sky", scenery, "sky").gameObject.AddComponent<RandomSkyColor>().color = new[] { new Color(0.4f, 0.7f, 1f), new Color(1f, 0.6f, 0.3f) };
		Sprite("Lights", scenery, "lights").gameObject.AddComponent<DisableLights>();
		GameObject flash = Obj("Flash", scenery);
		flash.AddComponent<Animation>();
		flash.AddComponent<RandomFlashes>().interval = 2f;
		GameObject clouds = Obj("Clouds", scenery);
		clouds.AddComponent<Animation>();
		clouds.AddComponent<PlayAnimation>();
		UILabel levelLabel = Label("LevelLabel", menu, "LEVEL");
		levelLabel.gameObject.AddComponent<Text>();
		// Five colours, as many as the level buttons built above.
		levelLabel.gameObject.AddComponent<LevelLabelColor>().levelColor = new[] { new Color(1f, 0.8f, 0.2f), new Color(0.3f, 0.8f, 0.3f), new Color(0.3f, 0.5f, 1f), new Color(1f, 0.3f, 0.3f), new Color(0.7f, 0.3f, 1f) };
		ChangeSprite badge = Sprite("StoreBadge", menu, "").gameObject.AddComponent<ChangeSprite>();
		badge.android = "googlePlay";
		badge.localScale = new[] { new Vector2(1f, 1f), new Vector2(1.2f, 0.4f), new Vector2(1f, 0.4f), new Vector2(1f, 0.4f) };
		badge.color = new[] { Color.white, Color.white, Color.white, Color.white };
		Button("GameCenterButton", menu).AddComponent<RemoveOn>().android = true;
		GameObject logo = Button("Logo", menu);
		logo.AddComponent<UISprite>().spriteName = "gameLogo";
		logo.AddComponent<Animation>();
		logo.AddComponent<iPadScreenshotLogo>();
		CustomAnimationButton logoButton = logo.AddComponent<CustomAnimationButton>();
		// target[0] is the logo and animationTitle[0] is gameLogoIntro; target[1] is the cortina
		// object and animationTitle[1] is fechaCortina.
		logoButton.target = new[] { logo, cortina };
		logoButton.animationTitle = new[] { "gameLogoIntro", "fechaCortina" };
		GameObject viewportCamera = Obj("ViewportCamera", root);
		viewportCamera.AddComponent<Camera>();
		UIViewport viewport = viewportCamera.AddComponent<UIViewport>();
		// Neither corner has a parent, so these are scene coordinates: a box 2 wide and 1 high,
		// centred on the origin, from (-1, 0.5) to (1, -0.5).
		viewport.topLeft = Obj("ViewportTopLeft", null, -1f, 0.5f).transform;
		viewport.bottomRight = Obj("ViewportBottomRight", null, 1f, -0.5f).transform;
		EasyTranslate play = Label("PlayLabel", menu, "").gameObject.AddComponent<EasyTranslate>();
		play.defaultLanguage = "PLAY";
		play.french = "JOUER";
		play.italian = "GIOCA";
		play.portuguese = "JOGAR";
		play.spanish = "JUGAR";
		Label("Loading", root, "...").gameObject.AddComponent<DisableOnAwake>();

		// Small UI helpers: a credits popup, and the special item that gives way to the video offer.
		GameObject credits = Button("CreditsButton", root);
		GameObject popup = Obj("CreditsPopup", root);
		// The credits button opens the popup through EnablePopup, and the popup points
		// OnEnableDisable back at that button; CloseCredits sits inside the popup, which starts
		// hidden.
		credits.AddComponent<EnablePopup>().Gameobject = popup;
		popup.AddComponent<OnEnableDisable>().target = credits;
		Button("CloseCredits", popup).AddComponent<DisableParent>();
		popup.SetActive(false);
		GameObject special = Button("SpecialItem", root);
		Label("SpecialItemLabel", special, "SPECIAL\nITEM!").gameObject.AddComponent<Text>();
		GameObject video = Label("VideoOffer", root, "WATCH\nA VIDEO\nTO EARN\n250 COINS").gameObject;
		video.AddComponent<Text>();
		video.SetActive(false);
		// The special item targets itself with OnClickDisable and the video offer with
		// OnDisableEnable; the offer starts hidden.
		special.AddComponent<OnClickDisable>().target = special;
		special.AddComponent<OnDisableEnable>().target = video;
	}

	static void Store()
	{
		GameObject root = Root();
		// Every object the manager drives is built under the UI root and handed to it below.
		StoreManager manager = Obj("StoreManager").AddComponent<StoreManager>();
		GameObject back = Button("StoreBack", root);
		back.AddComponent<Animation>();
		back.AddComponent<StoreBack>();
		GameObject title = Label("SceneTitle", root, "").gameObject;
		title.AddComponent<Animation>();
		GameObject cortina = Obj("cortina", root);
		cortina.AddComponent<Animation>();
		GameObject items = Obj("StoreItems", root);
		items.AddComponent<Animation>();
		// A button that also carries the label, so this BankLabel takes clicks, unlike the
		// gameplay BankLabel, which is built with Label.
		GameObject bank = Button("BankLabel", root);
		bank.AddComponent<UILabel>();
		bank.AddComponent<Animation>();
		bank.AddComponent<Bank>();
		GameObject iCloud = Obj("iCloud", root);
		iCloud.AddComponent<Animation>();
		manager.backButton = back;
		manager.sceneTitle = title;
		manager.cortina = cortina;
		manager.storeItems = items;
		manager.bank = bank;
		manager.iCloud = iCloud;
		manager.colors = new[] { new Color(1f, 0.8f, 0.2f), new Color(0.3f, 0.8f, 0.3f), new Color(0.3f, 0.5f, 1f) };

		// What the store sells: levels and lives for coins, coins, lives and no ads for money, a video for coins.
		for (int n = 2; n <= 5; n++)
		{
			GameObject level = Button("UnlockLevel" + n, items);
			StoreUnlockLevel unlock = level.AddComponent<StoreUnlockLevel>();
			unlock.levelNumber = n;
			unlock.price = 2500;
			Label("BuyLabel", level, "UNLOCK").gameObject.AddComponent<Text>();
		}
		Button("UnlockLife", items).AddComponent<StoreUnlockLife>();
		// Product ids run from csgta_currency01 to csgta_currency03, matching the object names
		// BuyCurrency01 to BuyCurrency03.
		for (int i = 1; i <= 3; i++) Button("BuyCurrency0" + i, items).AddComponent<BuyCurrency>().productId = "csgta_currency0" + i;
		Button("BuyLife", items).AddComponent<BuyLife>();
		Button("BuyRemoveAds", items).AddComponent<BuyRemoveAds>();
		GameObject restore = Button("RestorePurchases", items);
		restore.AddComponent<RestorePurchases>();
		Label("RestoreLabel", restore, "RESTORE\nPURCHASES").gameObject.AddComponent<Text>();
		VungleButton vungle = Button("VungleButton", items).AddComponent<VungleButton>();
		vungle.coins = true;
		vungle.size = 250;
		Obj("FakeAds", root).AddComponent<FakeAds>();
		Obj("StoreNotification", root).AddComponent<StoreNotification>();
		Obj("WPAdsStore").AddComponent<WPAdsStore>();
	}

	static void More()
	{
		// This scene has only the root, a back button and the ads object.
		GameObject root = Root();
		GameObject back = Button("MoreBack", root);
		back.AddComponent<Animation>();
		back.AddComponent<MoreBack>();
		Obj("WPAdsMoreGames").AddComponent<WPAdsMoreGames>();
	}
}

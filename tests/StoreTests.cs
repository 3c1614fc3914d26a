/*
 * Exercises the store scene: opening and leaving it, spending coins on levels and lives, unpaid
 * and paid real-money purchases, restore, and a rewarded video. Each test reaches the store
 * through OpenStore or StartGame and acts by scripted clicks, keys and waits. It then checks saved
 * preferences, label texts, logged lines and shared static state, and restores any static it
 * changes.
 */
using UnityEngine;
using Xunit;

public class StoreTests : GameTest
{
	// From the intro through the menu's store button, with this many coins.
	static void OpenStore(int coins)
	{
		// The second value is kept at three times the coins, as the load-time check requires;
		// otherwise the coins would be zeroed on start.
		PlayerPrefs.SetInt("05tr4", coins);
		PlayerPrefs.SetInt("07xd9", coins * 3);
		StartGame();
		// The half-second wait lets the store scene finish loading.
		Do("click storeButton", "wait 0.5");
	}

	/// <summary>
	/// Reads the caption of the buy label under a level's unlock item.
	/// </summary>
	static string BuyLabel(int level) { return GameObject.Find("UnlockLevel" + level).transform.FindChild("BuyLabel").GetComponent<UILabel>().text; }

	[Fact]
	public void StoreOpensFromTheMenuAndGoesBackByButtonOrEscape()
	{
		StartGame();
		Do("click storeButton");
		// Right after the click the event state already reads 1 and the menu panel is gone, but
		// the scene name changes only after the wait.
		Assert.Equal(1, EventManager.scene);
		Assert.Null(GameObject.Find("MenuPanel"));
		Do("wait 0.5");
		Assert.Equal("store", Engine.scene);
		Assert.Equal("STORE", Text("SceneTitle"));
		Do("click StoreBack", "wait 0.5");
		Assert.True(Printed("StoreItems plays hideStoreItems"));
		Assert.Equal("menu", Engine.scene);
		Assert.Equal(0, EventManager.scene);
		// Escape leaves the store the same way the back button does.
		Do("click storeButton", "wait 0.5", "key Escape", "wait 0.5");
		Assert.Equal("menu", Engine.scene);
	}

	[Fact]
	public void CoinsUnlockALevelAndReportItsAchievement()
	{
		// The unlocked set is shared across tests, so the achievement is removed first; the later
		// Contains check can then pass only if this purchase reported it.
		PlayGameServices.unlocked.Remove("ACHIEVEMENT_ID_LEVEL_2");
		OpenStore(3000);
		Assert.Equal("3000", Text("BankLabel"));
		Do("click UnlockLevel2");
		Assert.Equal(1, Pref("ull02"));
		// Level 2 costs 2500: 3000 - 2500 = 500, and the paired value follows at 500 × 3 = 1500.
		Assert.Equal(500, Pref("05tr4"));
		Assert.Equal(1500, Pref("07xd9"));
		Assert.Equal("UNLOCKED", BuyLabel(2));
		Assert.Equal("500", Text("BankLabel"));
		Assert.True(Printed("BankLabel plays reduceBank"));
		Assert.Contains("ACHIEVEMENT_ID_LEVEL_2", PlayGameServices.unlocked);
		Do("click StoreBack", "wait 0.5");
		// Back in the menu, level 2's lock object is gone.
		Assert.Null(GameObject.Find("Lock02"));
	}

	// Level 3 is already unlocked (no second charge); 2500 coins buy level 2 exactly; then level 4
	// and a life are too dear.
	[Fact]
	public void CoinsAreChargedOnceAndOnlyWhenTheySuffice()
	{
		PlayerPrefs.SetInt("ull03", 1);
		OpenStore(2500);
		Assert.Equal("UNLOCKED", BuyLabel(3));
		Do("click UnlockLevel3");
		Assert.Equal(2500, Pref("05tr4"));
		Do("click UnlockLevel2", "click UnlockLevel4", "click UnlockLife");
		Assert.Equal(1, Pref("ull02"));
		Assert.Equal(0, Pref("ull04"));
		Assert.Equal("UNLOCK", BuyLabel(4));
		Assert.Equal(0, Pref("0264k9"));
		// After level 2's 2500, both coin values are 0, so level 4 and the life were refused
		// without any charge.
		Assert.Equal(0, Pref("05tr4"));
		Assert.Equal(0, Pref("07xd9"));
	}

	// The second click is refused: the 300 coins left are fewer than the price.
	[Fact]
	public void CoinsBuyTenLives()
	{
		OpenStore(800);
		Do("click UnlockLife", "click UnlockLife");
		// One life purchase costs 500: 800 - 500 = 300, with 300 × 3 = 900 kept alongside.
		Assert.Equal(300, Pref("05tr4"));
		Assert.Equal(900, Pref("07xd9"));
		Assert.Equal(170, Pref("0264k9"));
		Assert.Equal(130, Pref("03j1b3"));
		Assert.Equal("300", Text("BankLabel"));
	}

	[Fact]
	public void RealMoneyBuysAnswerUnpaidAndRestoreReloadsTheStore()
	{
		OpenStore(100);
		Assert.True(Printed("[IAP] requestProductData: 9 skus"));
		Do("click BuyCurrency03", "click BuyRemoveAds", "wait 1.1");
		// Purchases fail by default, so the coins and 03bx2k stay untouched.
		Assert.True(Printed("purchasing product csgta_currency03 result: False"));
		Assert.True(Printed("Atualizou o Bank"));
		Assert.True(Printed("Comprando produto csgta_remove_ads resultado: False"));
		Assert.Equal(100, Pref("05tr4"));
		Assert.Equal(0, Pref("03bx2k"));
		Do("click RestorePurchases", "wait 0.1");
		Assert.True(Printed("Restauro completo, atualizando cena"));
		// Two hideCortinaTop entries show the curtain played again when restore reloaded the
		// store.
		Assert.Equal(2, Engine.log.FindAll(l => l == "cortina plays hideCortinaTop").Count);
	}

	[Fact]
	public void OnlyAPaidPurchaseAddsLives()
	{
		OpenStore(0);
		// Game.lives is static, so its starting value is saved here and put back in the finally.
		int lives = Game.lives;
		Do("click BuyLife");
		Assert.Equal(lives, Game.lives);
		try
		{
			// With purchases set to succeed, the same click now adds 10 lives.
			IAP.purchasesSucceed = true;
			Do("click BuyLife");
			Assert.Equal(lives + 10, Game.lives);
		}
		finally
		{
			IAP.purchasesSucceed = false;
			Game.lives = lives;
		}
	}

	[Fact]
	public void AWatchedVideoPays250Coins()
	{
		OpenStore(100);
		Do("click VungleButton", "wait 1");
		// 100 + 250 = 350 coins, with 350 × 3 = 1050 alongside; the video button is then removed.
		Assert.Equal(350, Pref("05tr4"));
		Assert.Equal(1050, Pref("07xd9"));
		Assert.Equal("350", Text("BankLabel"));
		Assert.Null(GameObject.Find("VungleButton"));
	}
}

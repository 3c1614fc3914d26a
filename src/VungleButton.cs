/*
 * Shows a button for an incentivized Vungle ad and rewards coins after viewing. While enabled, it
 * listens to the ad events and moves off-screen when no ad is available. A click plays an ad, and
 * the viewed event schedules Reward one second later, which adds size to the balance when coins is
 * set and then destroys the button.
 */
using UnityEngine;

public class VungleButton : MonoBehaviour {
    public bool coins;
    public bool lives;
    public bool level;
    public int size;
	private Bank bank;
    
	void Awake () {
		bank = GameObject.Find("BankLabel").GetComponent<Bank>();
    }

	void OnEnable() {
		// Listen to all impression-related events
		Vungle.onAdStartedEvent += onAdStartedEvent;
		Vungle.onAdEndedEvent += onAdEndedEvent;
		Vungle.onAdViewedEvent += onAdViewedEvent;
		bool available =  Vungle.isAdvertAvailable();
	    if (! available) {
	      HideButton();
	    } else {
			transform.localPosition = new Vector3(0, 0.22f, 0);
		}
	}
	

	void OnDisable() {
		// Remove all event handlers
		Vungle.onAdStartedEvent -= onAdStartedEvent;
		Vungle.onAdEndedEvent -= onAdEndedEvent;
		Vungle.onAdViewedEvent -= onAdViewedEvent;
	}
	
	void OnClick () {       
        Vungle.displayIncentivizedAdvert(true, "Queda");
    }

	void Reward () {
		if (coins) {
			int money = P31Prefs.getInt("05tr4");	
			P31Prefs.setInt("05tr4", money + size);
			// The second key is written as three times the new balance: a balance of 100 plus a
			// size of 50 stores 150 and 450.
			P31Prefs.setInt("07xd9", (money + size) * 3);
			bank.RefreshBank();
		}
		Destroy(gameObject);
	}

	void HideButton () {
		// Moves to 1000, 1000 instead of deactivating, so OnDisable does not run and the handlers
		// stay subscribed.
		transform.localPosition = new Vector3(1000, 1000, 0);
	}

	void onAdStartedEvent() {
		Debug.Log( "onAdStartedEvent" );
	}
	
	
	void onAdEndedEvent() {
		Debug.Log( "onAdEndedEvent");
	}
	
	
	void onAdViewedEvent( double watched, double length ) {
		Invoke("Reward", 1);
		Debug.Log( "onAdV, iewedEvent. watched: "+watched+", length: "+length );
	}	
}

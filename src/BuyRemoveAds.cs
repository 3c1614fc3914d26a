/*
 * At start, hides its own button when the stored preference read here equals 3; on click, buys the
 * non-consumable product and hides the button when the callback fires, whatever the result.
 */
using UnityEngine;

public class BuyRemoveAds : MonoBehaviour {

		
	void Start () {
		if (P31Prefs.getInt("03bx2k") == 3) {
			gameObject.SetActive(false);
		}
	}
	
	void OnClick () {
		string productId = "csgta_remove_ads";
		IAP.purchaseNonconsumableProduct( productId, (bool didSucceed) => {
			print ("Comprando produto " + productId + " resultado: " + didSucceed );
        	gameObject.SetActive(false);
    	} );
	}
}

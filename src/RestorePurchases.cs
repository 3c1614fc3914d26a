/*
 * On click, queries the Google Play inventory for the listed product IDs. When the query succeeds,
 * the handler reloads the store scene and sets the restore label to the localized text.
 */
using UnityEngine;
using System.Collections.Generic;

public class RestorePurchases : MonoBehaviour {
	
	void OnEnable() {
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
	}

	
	void OnDisable() {
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
	}

	
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus ) {		
		print ("Restauro completo, atualizando cena");
		Application.LoadLevel("store");
        // The scene change takes effect later in the frame, so the label is still found under this
        // object when this line runs.
        RestoreComplete();
	}
	
	void OnClick () {		
		var skus = new string[] {"csgta_currency01", "csgta_currency02", "csgta_currency03", "csgta_remove_ads", "csgta_level02", "csgta_level03", "csgta_level04", "csgta_level05"};
    		GoogleIAB.queryInventory( skus );
	}
	
	void RestoreComplete () {		
		transform.FindChild("RestoreLabel").GetComponent<UILabel>().text = LanguageDictionary.stringList["RESTORED"];
	}
}

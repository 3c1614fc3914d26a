/*
 * Initializes the in-app purchase plugin in Awake; Start then requests product data for the listed
 * IDs and logs the list that comes back.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class StartIAP : MonoBehaviour {
	private static Action<List<IAPProduct>> am; 
		
	/// <summary>
	/// Awake runs before Start, so init always comes before the product request.
	/// </summary>
	void Awake () {
		IAP.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		
	}
	
	void Start () {
		var skus = new string[] {"csgta_remove_ads", "csgta_level02", "csgta_level03", "csgta_level04", "csgta_level05", "csgta_currency01", "csgta_currency02", "csgta_currency03", "csgta_lifepack01"};
		// The same IDs are passed as both arrays to the request.
		var subs = new string[] {"csgta_remove_ads", "csgta_level02", "csgta_level03", "csgta_level04", "csgta_level05", "csgta_currency01", "csgta_currency02", "csgta_currency03", "csgta_lifepack01"};
		IAP.requestProductData(subs, skus, (List<IAPProduct> productList) => {
			Debug.Log( "Product list received" );
			Utils.logObject( productList );
		});
	}
}

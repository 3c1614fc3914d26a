/*
 * Buys a consumable in-app product on click, and once the purchase callback fires, refreshes the
 * bank label after one second and then every five seconds, whatever the result.
 */
using UnityEngine;

public class BuyCurrency : MonoBehaviour {
	
    public string productId = "csgta_currency01";
	private Bank bank;
	
	void Start () {
		bank = GameObject.Find("BankLabel").GetComponent<Bank>();
	}
	
	void OnClick () {
		IAP.purchaseConsumableProduct( productId, (bool didSucceed) => {
        	Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			InvokeRepeating("RefreshBank", 1f, 5f);
    	} );
	}
	
	void RefreshBank () {
			bank.RefreshBank();
	}
}

// Stand-in for Prime31's in-app billing plug-ins (IAP combo and Google IAB): nothing is paid here.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class IAP
{
	// Only a test sets this; when true a purchase succeeds instead of answering false.
	public static bool purchasesSucceed;

	public static void init(string androidPublicKey)
	{
		Debug.Log("[IAP] init");
	}

	public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
	{
		Debug.Log("[IAP] requestProductData: " + androidSkus.Length + " skus");
		completionHandler(new List<IAPProduct>());
	}

	public static void purchaseConsumableProduct(string productId, Action<bool> completionHandler)
	{
		Debug.Log("[IAP] purchase consumable: " + productId);
		purchase(productId, completionHandler);
	}

	public static void purchaseNonconsumableProduct(string productId, Action<bool> completionHandler)
	{
		Debug.Log("[IAP] purchase nonconsumable: " + productId);
		purchase(productId, completionHandler);
	}

	private static void purchase(string productId, Action<bool> completionHandler)
	{
		if (!purchasesSucceed)
		{
			Debug.Log("[IAP] purchase failed: " + productId);
			completionHandler(false);
			return;
		}
		Debug.Log("[IAP] purchase succeeded: " + productId);
		GoogleIABManager.purchaseSucceededEvent?.Invoke(new GooglePurchase());
		completionHandler(true);
	}
}

public class IAPProduct
{
}

public static class GoogleIAB
{
	public static void queryInventory(string[] skus)
	{
		Debug.Log("[GoogleIAB] queryInventory: " + skus.Length + " skus");
		GoogleIABManager.queryInventorySucceededEvent?.Invoke(new List<GooglePurchase>(), new List<GoogleSkuInfo>());
	}
}

public static class GoogleIABManager
{
	public static Action<GooglePurchase> purchaseSucceededEvent;
	public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
}

public class GooglePurchase
{
}

public class GoogleSkuInfo
{
}

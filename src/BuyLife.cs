/*
 * On click, buys the product and adds value lives to Game.lives only when the purchase callback
 * reports success.
 */
using UnityEngine;

public class BuyLife : MonoBehaviour {

public string productId = "csgta_lifepack01";
public int value = 10;

    void OnClick () {
IAP.purchaseConsumableProduct( productId, ( didSucceed ) =>
						{
							Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
							if( didSucceed ) { Game.lives += value; }
						} );


    }
}

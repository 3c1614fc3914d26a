/*
 * Shows the balance stored under key 05tr4 in this label and refreshes it on click or when
 * GoogleIABManager reports a successful purchase; the handler is added in OnEnable and removed in
 * OnDisable.
 */
using UnityEngine;

public class Bank : MonoBehaviour {

private UILabel bankLabel;
public static int bankBalance = 0;

		void OnEnable()
		{ 
			GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		}

 
		void OnDisable()
		{
			// Remove all event handlers
			GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		}

		void purchaseSucceededEvent(GooglePurchase purchase)
		{
			RefreshBank();
		}

void Start () {

bankBalance = P31Prefs.getInt("05tr4");
bankLabel = GetComponent<UILabel>();
bankLabel.text = bankBalance.ToString();
}

void OnClick () {
RefreshBank();
}

public void RefreshBank () {
print("Atualizou o Bank");
bankLabel.text = bankBalance.ToString(); 
// Plays reduceBank only when the stored value differs from the cached one, so a refresh with no
// change stays silent.
if(bankBalance != P31Prefs.getInt("05tr4")){animation.Play("reduceBank");}
bankBalance = P31Prefs.getInt("05tr4");
bankLabel.text = bankBalance.ToString();  
}

}

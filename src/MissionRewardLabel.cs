/*
 * Once at Start, shows Game.objectives and a reward of ten coins each. Example: 3 objectives give
 * 30 coins.
 */
using UnityEngine;

public class MissionRewardLabel : MonoBehaviour
{
	void Start()
	{
		 GetComponent<UILabel>().text = LanguageDictionary.stringList["YOU COMPLETED"] + ": "+Game.objectives+ "\n"+LanguageDictionary.stringList["REWARD"]+": "+Game.objectives*10+" "+LanguageDictionary.stringList["COINS"];
	}
}

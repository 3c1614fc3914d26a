using UnityEngine;

public class UIAdapter : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Always forces fixed-size scaling on mobiles, whatever the scene sets.
		this.GetComponent<UIRoot>().scalingStyle = UIRoot.Scaling.FixedSizeOnMobiles;
	}
}

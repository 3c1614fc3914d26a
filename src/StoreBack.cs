/*
 * Returns to the menu from either a click or Escape by playing the store hide animations and then
 * loading the menu scene after the delay.
 */
using UnityEngine;

public class StoreBack : MonoBehaviour {
	
	private StoreManager storeManager;
	public float time = 0.4f;
	
	// Use this for initialization
	void Awake () {
		storeManager = GameObject.Find("StoreManager").GetComponent<StoreManager>();
	}
	
	void OnClick () {
		storeManager.HideStore();
		Invoke("LoadLevel", time);
	}
	
	void Update(){
		if(Input.GetKeyUp(KeyCode.Escape)){
			storeManager.HideStore();
			// Each Escape press schedules another LoadLevel call.
			Invoke("LoadLevel", time);
		}
	}
	
	void LoadLevel(){
        MonoBehaviour.print ("Voltou ao Menu");
        Application.LoadLevel("menu");
	}
}

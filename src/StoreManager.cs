/*
 * Runs the store scene's show and hide animations. At Start, ShowStore sets the title text and
 * first color and plays the curtain animation. HideStore plays a hide clip on each panel, and
 * StoreBack calls it before leaving.
 */
using UnityEngine;

public class StoreManager : MonoBehaviour {
	
	public GameObject backButton;
	public GameObject sceneTitle;
	public GameObject cortina;
	public GameObject storeItems;
	public GameObject bank;
	public GameObject iCloud;
	/// <summary>
	/// ShowStore reads only the first entry.
	/// </summary>
	public Color[] colors = new Color[3];
		
	void Start () {
		ShowStore();
	}
		
	public void ShowStore () {
		sceneTitle.GetComponent<UILabel>().text = "STORE";
		sceneTitle.GetComponent<UILabel>().color = colors[0];
		cortina.animation.Play("hideCortinaTop");	
	}
	
	public void HideStore () {
		backButton.animation.Play("hideSettings");
		storeItems.animation.Play("hideStoreItems");
		sceneTitle.animation.Play("hideTitle");
		bank.animation.Play("hideBank");
		iCloud.animation.Play("hideTopRight");

	}
}

/*
 * Runs a three-stage tutorial. A click on the step-1 or step-2 object sets a flag, and 1.5 seconds
 * later the visible step object is swapped. The second swap also starts the countdown and destroys
 * the last step object after three seconds.
 */
using UnityEngine;

public class TutorialStep : MonoBehaviour {

    public int step;
    public Countdown countdown;
    public GameObject[] stepGo = new GameObject[3];
    private bool stepOne;
    private bool stepTwo;
    
    void Awake () {
        countdown = GameObject.Find("Countdown").GetComponent<Countdown>();		
	}
	
    void OnClick(){
    if (step == 1){
        stepOne = true;
        Invoke("StepTwo", 1.5f);
    }
    if (step == 2){
        stepTwo = true;
        Invoke("StepThree", 1.5f);
    }
    }
    
    void StepTwo(){
        // The flag is cleared after the swap, so several clicks within the delay produce only one
        // swap.
        if (stepOne){
        MonoBehaviour.print("TUTORIAL: Step 1 - Move Left");
        stepGo[0].SetActive(false);
        stepGo[1].SetActive(true);
        stepOne = false;
        }
    }
    
    void StepThree(){
        if (stepTwo){
        MonoBehaviour.print("TUTORIAL: Step 2 - Move Right");
        stepGo[1].SetActive(false);
        stepGo[2].SetActive(true);
        countdown.StartCountdown();
        Destroy(stepGo[2],3);
        stepTwo = false;
        }
    }
}

/*
 * On click, plays animationTitle[i] on target[i] for each target, so animationTitle needs at least
 * as many entries.
 */
using UnityEngine;

public class CustomAnimationButton : MonoBehaviour {

public GameObject[] target = new GameObject[1];
public string[] animationTitle = new string[1];

void OnClick () {
for(int i=0;i<target.Length;i++) {
	target[i].animation.Play(animationTitle[i]);
}
}
}

/*
 * Holds the per-item reward that Collector multiplies and adds to Game.balls.
 */
using UnityEngine;

public class Ball : MonoBehaviour {
public int reward=1;
}

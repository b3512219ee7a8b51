using UnityEngine;

public class final_score : MonoBehaviour {

	/// <summary>
	/// Static, so it outlives a scene; Start resets it on each load.
	/// </summary>
	public static float total;// the score, the game time the player survived

	void Start () {
		total = 0;// the score starts from 0
	}

	void FixedUpdate () {
		total += Time.deltaTime;// adds the game time, so it stops while paused or when the canvas is off
	}
}

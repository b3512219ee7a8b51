using UnityEngine;

public class health_score : MonoBehaviour {

	/// <summary>
	/// Static, so it survives a scene load until Start sets it again.
	/// </summary>
	public static int health;// the player health, each zombie bite takes one

	void Start () {
		health = 3;// full health each time scene1 starts
	}
}

using UnityEngine;
using System.Collections;


public class player_kill : MonoBehaviour
{
	public GameObject player; //player object
	public GameObject manager;// sound manager
	public static bool shake_; // shaking on/off
	public GameObject blood_screen;// bloody screen image 
	public GameObject canvas_scr;// game over condition canvas
	public GameObject canvas_main;// game play  screen canvas 
	public GameObject gameover_cam;// game over camera

	public static bool stop_enemy_script = false;// enemy script check

	IEnumerator wait()// is a coroutine object created to have a game pause for 0.8 seconds
	{
		manager.GetComponent<AudioSource>().enabled = false; // sound manager turns off
		yield return new WaitForSeconds(0.8f); // waits for 0.8 sec
		canvas_scr.SetActive(true);// then after the 0.8 sec the game over screen appears
	}

	/// <summary>
	/// Each touch from a player-tagged object costs one health; game over runs only when health
	/// lands exactly on zero.
	/// </summary>
	void OnCollisionEnter(Collision obj)// when the zombie collides with the player
	{
		if (obj.gameObject.tag == "player")
		{
			health_score.health--; // player health is reduced by 1
			shake_ = true;// the player on shake is true
				
			if (health_score.health == 0)// if the palyer health reaches 0 
			{
				GetComponent<AudioSource>().Play();// the attacking sound is played 
				// rotate and zombie_animation skip their player work once their player reference
				// reads null, as a destroyed object does.
				Destroy(obj.gameObject);// the player is destroyed

				gameover_cam.SetActive(true);// gameover camera turns on
				canvas_main.SetActive(false);// game play scrren turns off
				blood_screen.GetComponent<bloody_screen>().enabled = true; // bloody scrren turns on
				// Started by name, so renaming wait breaks this call without a compile error.
				StartCoroutine("wait");// starts the coroutine that was created above
			}
			
		}
	
	
	
	}

}

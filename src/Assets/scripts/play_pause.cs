using UnityEngine;

public class play_pause : MonoBehaviour
{

// this script is for when the player move to menu(pause menu) , it stop the playing of whole game, thous this is used for menu 
	public bool ispause = false;// creates a bool ,which is true while the game is paused

	public GameObject manager;// sound manger object
	public GameObject woodfence; // wood fence object
	public GameObject player;// player object

	public GameObject pause_canvas;//  pause canvas
	public GameObject canvas;// game play canvas 
	public GameObject pause_background_img;// pause background image
	
	/// <summary>
	/// Update and input still run at a timescale of zero, so the audio and the fire script are
	/// switched off separately.
	/// </summary>
	public void pause(){// when pause button is pressed 
	canvas.SetActive(false);// game canvas is de-actived 
	pause_canvas.SetActive(true);// pause canvas is activated
	Time.timeScale = 0;// then time will be paused 
	ispause = true;// for pause bool becomes true 
	manager.GetComponent<AudioSource>().enabled = false;// then the audio source of sound manager is turned off
	woodfence.GetComponent<AudioSource>().enabled = false;// then the audio source of wood fence is turned off
	player.GetComponent<fire>().enabled = false;// the player fire script is turned off 
	}
	
	public void main_menu(){//when main menu button is pressed
	// Time stays at zero here; start_game sets it back to one when play begins again.
	Application.LoadLevel("Main menu");// main menu is loaded
	}
	
	public void resume(){//when resume button of pause is pressed
	pause_canvas.SetActive(false);//pause canvas turns off
	canvas.SetActive(true);// game canvas turns on
	Time.timeScale = 1;//time resumes
	ispause = false;//is pause bool becomes false
	
		//below if condtion is to check if the player is still running or not
		if(player.GetComponent<run2>().enabled == true)
		{
		  	manager.GetComponent<AudioSource>().enabled = true;
		}
		
	woodfence.GetComponent<AudioSource>().enabled = true; // woodfence audio turns on
	player.GetComponent<fire>().enabled = true; // palyer fire script turns on
	}

}

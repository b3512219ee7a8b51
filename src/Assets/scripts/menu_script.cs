using UnityEngine;

public class menu_script : MonoBehaviour {
	
	public GameObject sound_manager;// sound manager object
	
	
	public void start_game(){
		sound_manager.GetComponent<AudioSource>().Play();// plays the sound source btn click
		
		Application.LoadLevel("scene1");// loads the scene1
		// Restores normal time, because leaving through the pause menu keeps the timescale at
		// zero.
		Time.timeScale = 1;// resume time
		
	}
	
	public void exit_game(){
		sound_manager.GetComponent<AudioSource>().Play();// plays the sound source when exit button is pressed
		
		// Unity ignores Quit in the editor, so only a built player closes here.
		Application.Quit();//Quit game
	}
	
	public void highscore(){
		sound_manager.GetComponent<AudioSource>().Play();//plays the sound source
	}
	
	public void instruction(){
		sound_manager.GetComponent<AudioSource>().Play();//plays the sound source
	}
}

using UnityEngine;
using UnityEngine.UI;
public class saving_score : MonoBehaviour {
//this script is for saving the name and score of the player, then load it in the high score
//why to create a whole new script for this , because i want to use the name input field only at game over mode

public GameObject savehighscore_canvas;// the save high score canvas
	

	private int highScore;// initialising the varible to store the final score
	private string highScoreKey = "HighScore"; // creating a variable string called highscore for creating a key that will save in phone storage


	void Start () {
		
	savehighscore_canvas.SetActive(false);// the canvas is turned off at game play mode
	// The stored best is read once at start; a missing key counts as zero, so any first score is
	// saved.
	highScore = PlayerPrefs.GetInt (highScoreKey, 0);// this loads the stored high score from the phone storage
	}
	
public InputField input_field; // creating an input field to get the player name input from keyboard
	
	/// <summary>
	/// Saving happens whenever this object is disabled, which also occurs when it is destroyed or
	/// the scene unloads.
	/// </summary>
	void OnDisable(){// on disable of the game object 
	
	// below line, what ever the final store comes while the player goes into gameover mode will get saved in this 
	int finalscore = (int)final_score.total;
	// below line when the player enters his name at gameover mode , it will get stored in the below variable
	string Name = input_field.text;
		

		//below if statement is for checking the correctn score
	if (finalscore >= highScore ){


		//below line is to store the player name into string , which we will use to load in highscore mode
	PlayerPrefs.SetString("playername", Name);
		
		
		//below line sets the highscore key to store the high score value in player dat file in mobile
	PlayerPrefs.SetInt(highScoreKey, finalscore);
		// below line saves the score player data in phone memory which is the checked by that setint key variable
	PlayerPrefs.Save();
	}
	}
	
}

/*
 * Switches between three menu canvases: each method hides one assigned canvas and shows another,
 * so the high score and instruction screens open only from the main canvas and return only to it.
 */
using UnityEngine;

public class highscore_btn : MonoBehaviour
{

public GameObject highscore_canvas;
public GameObject main_canvas;
public GameObject instruction_canvas;



	public void main_highscr_canvas()
	{
	
	main_canvas.SetActive(false);
	highscore_canvas.SetActive(true);
	
	}
	
	public void back_main()
	{
	highscore_canvas.SetActive(false);
	main_canvas.SetActive(true);
	
	
	}
	
	
	public void main_inst_canvas()
	{
	main_canvas.SetActive(false);
	instruction_canvas.SetActive(true);
	
	}
	
	public void instr_back_main()
	{
	instruction_canvas.SetActive(false);
	main_canvas.SetActive(true);
	
	
	}
	
}

/*
 * Deactivates the assigned high-score canvas object whenever save_ is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class saveButton : MonoBehaviour
{
    public GameObject savehighscore_canvas;
    public void save_()
    {
        // The canvas field must be assigned before this runs.
        savehighscore_canvas.SetActive(false);
    }
}

using UnityEngine;

/// <summary>
/// No code of its own; only its enabled flag changes with pause.
/// </summary>
public class fire : MonoBehaviour {
// the player fire script, turned off while the game is paused
}

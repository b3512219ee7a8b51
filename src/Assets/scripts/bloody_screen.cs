using UnityEngine;

/// <summary>
/// Holds no code of its own; only its enabled flag is read.
/// </summary>
public class bloody_screen : MonoBehaviour {
// the blood overlay, enabled when the player is killed
}

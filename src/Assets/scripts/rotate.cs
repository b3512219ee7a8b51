using UnityEngine;

public class rotate : MonoBehaviour {
		
		public GameObject player; // the player object
	
	
	void FixedUpdate () {
		
        if (player != null){// the zombie has to follow the player , where ever it moves
        transform.LookAt(player.transform.position);
                                
                           }// this creates a behaviour of a zombie to look and follow the player
		
		// Moves at one unit per second along the zombie's own forward, even after the player is
		// gone.
		transform.Translate(Vector3.forward * 1f* Time.deltaTime); // this script creates a behaviour for the zombie to move forward
	}
}

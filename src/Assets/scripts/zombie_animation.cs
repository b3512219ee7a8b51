using UnityEngine;

public class zombie_animation : MonoBehaviour {

	public GameObject player; // player object
	
	void FixedUpdate (){

		// Attack is triggered on every physics step while within 4 units, and never once the
		// player is gone.
		if ((player != null) && Vector3.Distance(player.transform.position,transform.position) < 4) {// this code creates a behaviour of attacking of a zombie when the zombie is really near to the player , the distance created is the condition.
			
		transform.GetComponent<Animator>().SetTrigger("attack");// this is the attact movement behaviour
		
		}
	}
}

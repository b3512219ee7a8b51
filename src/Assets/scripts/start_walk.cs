using UnityEngine;

public class start_walk : MonoBehaviour {

	public GameObject wall;// wall object

	
	void FixedUpdate () {
		
		transform.Translate(Vector3.forward * 1* Time.deltaTime); // code to give the behaviour of player to start running
	}
	void OnCollisionEnter(Collision hit_wall){ // when the player collides with the wall
		
		// Only wall-tagged objects stop the walk; other collisions are ignored.
		if (hit_wall.gameObject.tag == "wall") {// another condition check

			// Disabling this script stops the forward walk in FixedUpdate, so the player stays at
			// the wall.
			transform.GetComponent<start_walk>().enabled = false; // this stops the running behaviour
			transform.GetComponent<Animator>().SetTrigger("hit_wall"); // this creates a animation behaviour for the player towards the camera
	
			wall.transform.GetComponent<Animator>().SetTrigger("hit_wall"); // the wall collide animation 
			wall.GetComponent<AudioSource>().Play();
				
		}


	}

}

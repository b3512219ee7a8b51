using UnityEngine;

public class run2 : MonoBehaviour {
	
	public GameObject camera_tilt;// the camera object 
	
	private float speed_amount = 2; // a variable float is created to controll the walking speed
	
	void FixedUpdate (){
		// The trigger is set on every physics step, not just once.
		transform.GetComponent<Animator>().SetTrigger("start_run");// this triggers the running animation
        

		// below code is to make the player move forward
		transform.Translate(Vector3.forward * speed_amount* Time.deltaTime);
       // below code is to make the player move right left by tilting phone right left
		transform.Translate(Input.acceleration.x * 6 * Time.deltaTime, 0, 0);
		Vector3 pos = transform.position;
		// Keeps sideways tilt movement inside x 103 to 110, e.g. an x of 112 becomes 110.
		pos.x = Mathf.Clamp(pos.x,103,110);
		transform.position = pos;

		
	}

}

/*
 * Moves this object each frame from the axes, pushes it up while space is held, and on Fire1
 * launches a pellet copy and counts it; OnGUI shows that count beside restart and exit buttons.
 */
using UnityEngine;

public class platform_movement : MonoBehaviour {
	public float sideRate = 40;
	public float ascendForce;
	public Rigidbody pelletPrefab; //used by the gun
	public float initialVelocity;
	int pelletsFired;
	float buttonWidth = 100;
	float buttonHeight = 50;
	
	// Use this for initialization
	void Start() {
	}
	
	// Update is called once per frame
	void Update() {
		// Dividing by sideRate shrinks the step, e.g. axis 1 / 40 = 0.025 units per frame, so
		// speed follows frame rate.
		if (Input.GetAxis("Horizontal") != 0)
			transform.Translate(Input.GetAxis("Horizontal") / sideRate, 0, 0);
		
		if (Input.GetAxis("Vertical") != 0)
			transform.Translate(0, 0, Input.GetAxis("Vertical") / sideRate);
		
		if (Input.GetKey("space"))
			rigidbody.AddForce(0, ascendForce, 0);

		if (Input.GetButtonDown("Fire1")) {
			Rigidbody pelletClone; //note, reference assignment - "instantiate" function copies existing object

			pelletClone = Instantiate(pelletPrefab, transform.position + Vector3.up, Quaternion.identity) as Rigidbody;
			// TransformDirection turns local up into world space, so pellets fly along the
			// object's own up axis.
			pelletClone.velocity = transform.TransformDirection(Vector3.up * initialVelocity);
			pelletsFired ++;
		}
	}

	void OnGUI() {
		// Reloading the scene recreates this object, so the pellet count starts again at zero.
		if (GUI.Button(new Rect(10, 10, buttonWidth, buttonHeight), "Restart!"))
			Application.LoadLevel("lvl1");
		
		if (GUI.Button(new Rect(10, 70, buttonWidth, buttonHeight), "Exit!"))
			Application.Quit();
		GUI.Label(new Rect(150, 50, 100, 20), "Pellets: " + pelletsFired);
	}
}

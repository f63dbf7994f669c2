using UnityEngine;

public class Mothership_Behaviour : MonoBehaviour {
	private int hits;
	
	// Use this for initialization
	void Start() {
	}
	
	/// <summary>
	/// Every collision counts one hit and destroys the colliding object.
	/// </summary>
	void OnCollisionEnter(Collision collision) {
		hits ++;
		Destroy(collision.gameObject);
	}
	
	// Update is called once per frame
	void Update() {
	}
	
	void OnGUI() {
		GUI.Label(new Rect(150, 10, 100, 20), "Hits: " + hits);
	}
}

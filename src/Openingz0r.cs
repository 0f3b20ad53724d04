using UnityEngine;

public class Openingz0r : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetKeyDown (KeyCode.C)) {
			// Pressing C leaves this screen and loads the main scene.
			Application.LoadLevel("Main");
			
		}

	}
}

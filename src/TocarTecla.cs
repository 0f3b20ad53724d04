using UnityEngine;

public class TocarTecla : MonoBehaviour {
		public Rigidbody2D botong;
		GameObject botonH;




		// Use this for initialization
		void Start () {

		// Replaces any Inspector value with this object's own body; its tag decides which key
		// turns it.
		botong = GetComponent<Rigidbody2D> ();
		
		}
		
		// Update is called once per frame
		void Update () {



		if (Input.GetKeyDown (KeyCode.A)) {
						if (this.botong.CompareTag ("boton1")) {
								// Each press turns 45 degrees, so eight presses make a full turn.
								botong.transform.Rotate (new Vector3 (0, 0, 45));
						}
				
						
						// The boton4 object is looked up by tag once and cached; A hides it and S
						// shows it again. Once hidden, a lookup finds nothing.
						if (botonH == null) botonH = GameObject.FindWithTag("boton4");
						if (botonH != null) botonH.active = false;


				}

		if (Input.GetKeyDown (KeyCode.S)) {
						if (this.botong.CompareTag ("boton2")) {
								botong.transform.Rotate (new Vector3 (0, 0, 45));
						} 

						if (botonH == null) botonH = GameObject.FindWithTag("boton4");
						botonH.active = true;


				}

		if (Input.GetKeyDown (KeyCode.D)) {
						if (this.botong.CompareTag ("boton3")) {
								botong.transform.Rotate (new Vector3 (0, 0, 45));
						}

				}





		
		
		}
}

/*
 * Each frame, reads the countdown's remaining time and the cuenta value from the controller's
 * Botonez0r. Once the time drops below zero, it loads one of three ending scenes based on that
 * value.
 */
using UnityEngine;
using UnityEngine.UI;



public class ganarPerder : MonoBehaviour {
	
	public GameObject controlador;
	public Slider sliderTiempo;
	Botonez0r scriptBoton;
	CountDown scriptCuentaAtras;
	
	// Use this for initialization
	void Start () {

		// Both lookups must succeed here, or Update fails on a null reference.
		scriptBoton = controlador.GetComponent<Botonez0r>();
		scriptCuentaAtras = sliderTiempo.GetComponent<CountDown>();

	}
	
	
	
	// Update is called once per frame
	void Update () {
		float TimeControl = scriptCuentaAtras.totalTime;
		float CuentaControl = scriptBoton.cuenta;




		Debug.Log (CuentaControl);
		Debug.Log (TimeControl);

		if (TimeControl < 0)
		{
			// For example, 100 loads GoodEnding, 85 loads Masomenos, and 79 loads BadEnding.
			if (CuentaControl == 100)
			{
				Application.LoadLevel("GoodEnding");

			}

			else if (CuentaControl >= 80)
			{
				
				Application.LoadLevel("Masomenos");

			}

			else
			{
				Application.LoadLevel("BadEnding");
			}
		}
		
	}
}

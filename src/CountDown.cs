/*
 * Drains totalTime by each frame's time and sets the Slider on this same object to the remaining
 * fraction, starting at 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class CountDown : MonoBehaviour {

	private float totalTimeStatic;
	private float percentTime;
	private Slider timeSlider;

	public float totalTime = 120f;

	void Start() {
		timeSlider = this.gameObject.GetComponent<Slider> ();
		// Keeps the starting value as the divisor; for example, 60 of 120 seconds left gives a
		// slider value of 0.5.
		totalTimeStatic = totalTime;
	}
	void Update() {
		totalTime -= Time.deltaTime;
		percentTime = totalTime / totalTimeStatic;
		timeSlider.value = percentTime;
	}
}

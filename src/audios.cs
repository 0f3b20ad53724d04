/*
 * Builds a set of sound players on this GameObject. Each clip assigned in the Inspector gets its
 * own AudioSource, which is stored in the matching public field, so other code can call Play on
 * that field. No source loops or plays by itself.
 */
using UnityEngine;

public class audios : MonoBehaviour {
	public AudioClip clipBienahi;
	public AudioClip clipDaleLaB;
	public AudioClip clipElDescose;
	public AudioClip clipPulenta;
	public AudioClip clipTamortal;
	public AudioClip clipVacomoloco;



	public AudioClip clipFerne;
	public AudioClip clipCaieie;
	public AudioClip clipCoqueadaso;
	public AudioClip clipCulea;
	public AudioClip clipFernandito;
	public AudioClip clipMocaso;
	public AudioClip clipOtario;
	public AudioClip clipQuisio;
	public AudioClip clipTeneHora;



	/// <summary>
	/// Awake fills these fields, so any value set in the Inspector is replaced.
	/// </summary>
	public AudioSource audioBienahi;
	public AudioSource audioDaleLaB;
	public AudioSource audioElDescose;
	public AudioSource audioPulenta;
	public AudioSource audioTamortal;
	public AudioSource audioVacomoloco;


	public AudioSource audioFerne;
	public AudioSource audioCaieie;
	public AudioSource audioCoqueadaso;
	public AudioSource audioCulea;
	public AudioSource audioFernandito;
	public AudioSource audioMocaso;
	public AudioSource audioOtario;
	public AudioSource audioQuisio;
	public AudioSource audioTeneHora;

	
	/// <summary>
	/// Each call adds a new component, so passing the same clip twice gives two sources. The volume
	/// arrives as a double and is narrowed to float.
	/// </summary>
	public AudioSource AddAudio(AudioClip clip, bool loop, bool playAwake, double vol) {
		AudioSource newAudio = this.gameObject.AddComponent<AudioSource>();
		newAudio.clip = clip;
		newAudio.loop = loop;
		newAudio.playOnAwake = playAwake;
		newAudio.volume=(float)vol;
		return newAudio;
	}
	/// <summary>
	/// This runs in Awake, so the sources exist before any Start method in the scene reads these
	/// fields.
	/// </summary>
	public void Awake() {
		audioBienahi = AddAudio (clipBienahi, false, false, 0.9);
		audioDaleLaB = AddAudio (clipDaleLaB, false, false, 0.9);
		// Only ElDescose and Pulenta are set to 0.8. Every other source is set to 0.9.
		audioElDescose = AddAudio (clipElDescose, false, false, 0.8);
		audioPulenta = AddAudio (clipPulenta, false, false, 0.8);
		audioTamortal = AddAudio (clipTamortal, false, false, 0.9);
		audioVacomoloco = AddAudio (clipVacomoloco, false, false, 0.9);
		
		audioFerne = AddAudio (clipFerne, false, false, 0.9);
		audioCaieie = AddAudio (clipCaieie, false, false, 0.9);
		audioCoqueadaso = AddAudio (clipCoqueadaso, false, false, 0.9);
		audioCulea = AddAudio (clipCulea, false, false, 0.9);
		audioFernandito = AddAudio (clipFernandito, false, false, 0.9);
		audioMocaso = AddAudio (clipMocaso, false, false, 0.9);
		audioOtario = AddAudio (clipOtario, false, false, 0.9);
		audioQuisio = AddAudio (clipQuisio, false, false, 0.9);
		// This adds a second source for clipTamortal, and the field now refers to this later one.
		audioTamortal = AddAudio (clipTamortal, false, false, 0.9);
		audioTeneHora = AddAudio (clipTeneHora, false, false, 0.9);
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

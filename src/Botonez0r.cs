/*
 * Scores a ten-round key-press game, and all of it runs from Update. Each round expects three keys
 * in a fixed order, and every key press, right or wrong, uses up the next of its three slots. A
 * right key spawns particulas at that slot's tagged button and a wrong key spawns yelos there;
 * either way the button's sprite moves to the "void" sorting layer. On the frame after the third
 * slot is used, the round's buttons are retired, the next round's three go onto the "teclas"
 * layer, cuenta gains 10 for three hits or 5 otherwise, a clip from the audios component plays and
 * secuenciaActual advances.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the ten three-key sequences from Update. secuenciaActual picks the sequence, the three flags track
/// which slot is next, acierta counts hits and cuenta holds the percentage score shown in the text
/// and the gauge.
/// </summary>
public class Botonez0r : MonoBehaviour {

	/// <summary>
	/// botong and sprite are scratch references shared by every lookup in Update; each use assigns
	/// them first, so nothing carries over from one frame to the next.
	/// </summary>
	private GameObject botong;
	private SpriteRenderer sprite;
	/// <summary>
	/// Always set in the order primero, segundo, tercero, and a slot's flag is set by any key
	/// press, hit or miss. They record how many slots are used, not how many were right.
	/// </summary>
	private bool primero, segundo, tercero;
	/// <summary>
	/// Counts from 0 up to 3 within a round and is reset to 0 once the round is scored. Only a full
	/// 3 earns the 10-point branch, so two hits score the same 5 as none.
	/// </summary>
	private int acierta;
	/// <summary>
	/// Both are Transform prefabs copied with Instantiate at the pressed slot's button position and
	/// rotation: particulas on the expected key, yelos on any other. This script keeps no reference
	/// to the copies.
	/// </summary>
	public Transform particulas, yelos;
	public Text textoCuenta;
	/// <summary>
	/// Public, so its starting value comes from the inspector. Each of the ten rounds adds 5 or 10,
	/// so a score starting at 0 ends between 50 and 100. Example: seven perfect rounds and three
	/// imperfect ones give 70 + 15 = 85.
	/// </summary>
	public float cuenta;
	/// <summary>
	/// Read nowhere in this script; Update writes it every frame from cuenta.
	/// </summary>
	public Slider vaso;
	/// <summary>
	/// Must carry an audios component; Start reads it once into audio.
	/// </summary>
	public GameObject contenedorAudio;
	/// <summary>
	/// Holds the component whose fields are played at the end of each round; every case calls Play
	/// on two of them.
	/// </summary>
	private audios audio;

	/// <summary>
	/// Only the values 1 to 10 match a case. After round 10 it becomes 11, and from then on Update
	/// refreshes the gauge and ignores all keys.
	/// </summary>
	private int secuenciaActual=1;  // Número de la secuencia actual, de 1 a 10

	void Start(){
		// Start runs before the first Update, so audio is set before any round can end and call
		// Play. If contenedorAudio has no audios component, the first round end fails on a null
		// reference.
		audio = contenedorAudio.GetComponent<audios> ();
	}
	/// <summary>
	/// Called only right after cuenta changes, so until the first round ends the text keeps
	/// whatever the scene gave it.
	/// </summary>
	void SetTextCuenta()
	{
		// Example: cuenta 85 becomes "85%", and 100 becomes "100%".
		textoCuenta.text = cuenta.ToString()+"%";
	}

	void Update () {
		
		// Maps the 0–100 score onto the slider, e.g. cuenta 85 gives 0.85. With the slider's
		// default 0 to 1 range, the gauge is full at 100 points.
		vaso.value = cuenta / 100;

		// Exactly one case runs per frame, and within it at most one slot is used, because the
		// slot checks form an else-if chain. Two keys pressed in the same frame still advance a
		// single slot.
		switch (secuenciaActual) {

		// CASO 1: a, s, d
		case 1:

		// The flags are checked before any input is read. A round whose third slot was used this
		// frame is therefore scored on the next frame, not the same one.
		if (primero && segundo && tercero) {  // Si ha terminado con la secuacia, hay que regenerar botones, etc.

			// Retires boton1 to boton3 and moves boton4 to boton6, the buttons of round 2, onto
			// "teclas". Each tag must match an object in the scene: FindGameObjectWithTag returns
			// null otherwise, and the GetComponent call after it throws.
			botong = GameObject.FindGameObjectWithTag ("boton1");
			sprite = botong.GetComponent<SpriteRenderer> ();
			sprite.sortingLayerName = "void";


			botong = GameObject.FindGameObjectWithTag ("boton2");
			sprite = botong.GetComponent<SpriteRenderer> ();
			sprite.sortingLayerName = "void";


			botong = GameObject.FindGameObjectWithTag ("boton3");
			sprite = botong.GetComponent<SpriteRenderer> ();
			sprite.sortingLayerName = "void";

			botong = GameObject.FindGameObjectWithTag ("boton4");
			sprite = botong.GetComponent<SpriteRenderer> ();
			sprite.sortingLayerName = "teclas";

			botong = GameObject.FindGameObjectWithTag ("boton5");
			sprite = botong.GetComponent<SpriteRenderer> ();
			sprite.sortingLayerName = "teclas";

			botong = GameObject.FindGameObjectWithTag ("boton6");
			sprite = botong.GetComponent<SpriteRenderer> ();
			sprite.sortingLayerName = "teclas";



			// Clearing the flags is what lets the next case start at its first slot. secuenciaActual takes
			// effect only on the next frame, because this frame's switch has already chosen its
			// case.
			primero = segundo = tercero = false;
			secuenciaActual = 2;

			if(acierta == 3) // Si ha acertado todos, 10 puntos
			{

					// Example: pressing A, S, D in order leaves acierta at 3 and lands here.
					// Pressing A, D, D leaves it at 2 and goes to the 5-point branch.
					cuenta += 10f;
					// Round 1 plays audioBienahi for a perfect round and audioCaieie otherwise;
					// round 7 reuses the same pair.
					audio.audioBienahi.Play ();
					SetTextCuenta ();
			}
			else     // Si ha fallado alguno, se obtiene la mitad de puntos, 5
			{
					cuenta += 5f;
					SetTextCuenta ();

					audio.audioCaieie.Play ();

			}
			// Reset only after the branch above has read it, so the next round counts from zero.
			acierta = 0;
			}
		else{ 
			// Input.anyKeyDown is true only in a frame where some key went down. Holding a key
			// never uses up more than one slot.
			if (Input.anyKeyDown) {

				// Slot 1 of this round belongs to boton2, not boton1. The three slots map to
				// boton2, boton1, boton3 in that order.
				if (!primero) {

					// If A goes down together with another key in the same frame, GetKeyDown(A) is
					// still true, so the press counts as a hit.
					if (Input.GetKeyDown (KeyCode.A)) {
						botong = GameObject.FindGameObjectWithTag ("boton2");
						Instantiate (particulas, botong.transform.position, botong.transform.rotation);

						sprite = botong.GetComponent<SpriteRenderer> ();
						sprite.sortingLayerName = "void";

						acierta++;
						primero = true;

					} else if (Input.anyKeyDown) {
						botong = GameObject.FindGameObjectWithTag ("boton2");
						Instantiate (yelos, botong.transform.position, botong.transform.rotation);
						sprite = botong.GetComponent<SpriteRenderer> ();
						sprite.sortingLayerName = "void";

						primero = true;
					}

				} else if (!segundo && primero) {

					// Slot 2 belongs to boton1. Its flag is set only after slot 1, so the same
					// press can never fill two slots.
					if (Input.GetKeyDown (KeyCode.S)) {

						botong = GameObject.FindGameObjectWithTag ("boton1");
						Instantiate (particulas, botong.transform.position, botong.transform.rotation);

						sprite = botong.GetComponent<SpriteRenderer> ();
						sprite.sortingLayerName = "void";

						segundo = true;
						acierta++;

					} else if (Input.anyKeyDown) {

						botong = GameObject.FindGameObjectWithTag ("boton1");
						Instantiate (yelos, botong.transform.position, botong.transform.rotation);
						sprite = botong.GetComponent<SpriteRenderer> ();
						sprite.sortingLayerName = "void";

						segundo = true;
					}
				} else if (!tercero && primero && segundo) {

					// Slot 3 is on boton3. Once tercero is set, the next frame takes the scoring
					// branch at the top of this case.
					if (Input.GetKeyDown (KeyCode.D)) {
						botong = GameObject.FindGameObjectWithTag ("boton3");
						Instantiate (particulas, botong.transform.position, botong.transform.rotation);
						sprite = botong.GetComponent<SpriteRenderer> ();
						sprite.sortingLayerName = "void";
						acierta++;

						tercero = true;

					} else if (Input.anyKeyDown) {

						botong = GameObject.FindGameObjectWithTag ("boton3");
						Instantiate (yelos, botong.transform.position, botong.transform.rotation);
						sprite = botong.GetComponent<SpriteRenderer> ();
						sprite.sortingLayerName = "void";
						tercero = true;
					}

				}


			}
		}
			break;

		// Round 2 maps its slots to boton5, boton4, boton6. Like round 1, it swaps the first two
		// buttons of its group.
		case 2: // CASO A, S, D
			
			if (primero && segundo && tercero) {

				// Retires boton4 to boton6 and moves boton7 to boton9, the buttons of round 3,
				// onto "teclas".
				botong = GameObject.FindGameObjectWithTag ("boton4");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton5");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton6");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";

				botong = GameObject.FindGameObjectWithTag ("boton7");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton8");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton9");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";



				// The same reset and hand-off as round 1; the new value 3 is read on the next
				// frame's switch.
				primero = segundo = tercero = false;
				secuenciaActual = 3;

				// A perfect round plays audioDaleLaB, otherwise audioCulea. Text and sound are
				// both updated in this same frame whichever comes first.
				if(acierta == 3)
				{
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioDaleLaB.Play ();
				}
				else
				{
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioCulea.Play ();
				}
				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton5; a hit sets the flag before raising acierta, which
						// is harmless because neither is read until the round's end.
						if (Input.GetKeyDown (KeyCode.A)) {
							botong = GameObject.FindGameObjectWithTag ("boton5");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
							acierta++;

						} else if (Input.anyKeyDown) {
							// Any key other than A lands here and spends slot 1 as a miss on
							// boton5.
							botong = GameObject.FindGameObjectWithTag ("boton5");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Second slot, on boton4, reached only after slot 1 is used.
						if (Input.GetKeyDown (KeyCode.S)) {

							botong = GameObject.FindGameObjectWithTag ("boton4");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							// A miss on boton4 still sets segundo, so the round moves on to its
							// last slot.
							botong = GameObject.FindGameObjectWithTag ("boton4");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Last slot, on boton6; after it the next frame scores round 2.
						if (Input.GetKeyDown (KeyCode.D)) {
							botong = GameObject.FindGameObjectWithTag ("boton6");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							acierta++;

							tercero = true;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton6");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;

		// From this round on, each slot maps to the buttons in numeric order: here boton7, boton8,
		// boton9.
		case 3: // Caso S, A, D
			
			if (primero && segundo && tercero) {
				// Retires boton7 to boton9 and moves boton10 to boton12, the buttons of round 4,
				// onto "teclas".
				botong = GameObject.FindGameObjectWithTag ("boton7");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton8");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton9");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";

				botong = GameObject.FindGameObjectWithTag ("boton10");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton11");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton12");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";



				primero = segundo = tercero = false;
				secuenciaActual = 4;

				// The clip pair here is audioElDescose for a perfect round and audioFernandito
				// otherwise.
				if (acierta == 3) {
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioElDescose.Play ();
				} else {
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioFernandito.Play ();
				}
				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton7.
						if (Input.GetKeyDown (KeyCode.S)) {
							botong = GameObject.FindGameObjectWithTag ("boton7");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							primero = true;

						} else if (Input.anyKeyDown) {
							botong = GameObject.FindGameObjectWithTag ("boton7");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Second slot, on boton8; a wrong key here still lets slot 3 be played
						// normally.
						if (Input.GetKeyDown (KeyCode.A)) {

							botong = GameObject.FindGameObjectWithTag ("boton8");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							segundo = true;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton8");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Third slot, on boton9; setting tercero hands control to the scoring
						// branch on the next frame.
						if (Input.GetKeyDown (KeyCode.D)) {
							botong = GameObject.FindGameObjectWithTag ("boton9");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton9");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;

		// Round 4 uses boton10, boton11, boton12 for slots one to three.
		case 4: // Caso D A S
			
			if (primero && segundo && tercero) {

				// Retires boton10 to boton12 and moves boton13 to boton15, the buttons of round 5,
				// onto "teclas".
				botong = GameObject.FindGameObjectWithTag ("boton10");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton11");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton12");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";

				botong = GameObject.FindGameObjectWithTag ("boton13");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton14");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton15");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";



				primero = segundo = tercero = false;
				secuenciaActual = 5;

				// Perfect plays audioPulenta, otherwise audioMocaso. Round 8 reuses audioPulenta
				// and round 9 reuses audioMocaso.
				if (acierta == 3) {
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioPulenta.Play ();
				} else {
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioMocaso.Play ();
				}
				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton10.
						if (Input.GetKeyDown (KeyCode.D)) {
							botong = GameObject.FindGameObjectWithTag ("boton10");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							primero = true;

						} else if (Input.anyKeyDown) {
							botong = GameObject.FindGameObjectWithTag ("boton10");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Second slot, on boton11.
						if (Input.GetKeyDown (KeyCode.A)) {

							botong = GameObject.FindGameObjectWithTag ("boton11");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							segundo = true;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton11");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Third slot, on boton12.
						if (Input.GetKeyDown (KeyCode.S)) {
							botong = GameObject.FindGameObjectWithTag ("boton12");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton12");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;


		// Round 5 uses boton13 to boton15 and asks for the same key twice in a row. GetKeyDown is
		// true only in the frame a key goes down, so the second D needs a fresh press; holding D
		// fills slot 1 only.
		case 5: // Caso D D A
			
			if (primero && segundo && tercero) {

				// Retires boton13 to boton15 and moves boton16 to boton18, the buttons of round 6,
				// onto "teclas".
				botong = GameObject.FindGameObjectWithTag ("boton13");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton14");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton15");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";

				botong = GameObject.FindGameObjectWithTag ("boton16");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton17");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton18");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";



				primero = segundo = tercero = false;
				secuenciaActual = 6;

				// Perfect plays audioTamortal, otherwise audioQuisio.
				if (acierta == 3) {
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioTamortal.Play ();
				} else {
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioQuisio.Play ();
				}

				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton13.
						if (Input.GetKeyDown (KeyCode.D)) {
							botong = GameObject.FindGameObjectWithTag ("boton13");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
							acierta++;

						} else if (Input.anyKeyDown) {
							botong = GameObject.FindGameObjectWithTag ("boton13");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Example: pressing D, S, A gives a hit on boton13, a miss with yelos on
						// boton14 and a hit on boton15. acierta ends at 2, and the round scores 5
						// with audioQuisio.
						if (Input.GetKeyDown (KeyCode.D)) {

							botong = GameObject.FindGameObjectWithTag ("boton14");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton14");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Third slot, on boton15, expects A.
						if (Input.GetKeyDown (KeyCode.A)) {
							botong = GameObject.FindGameObjectWithTag ("boton15");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							tercero = true;
							acierta++;
						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton15");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;


		// Round 6 uses boton16 to boton18. Its last two slots both expect S, and each needs a
		// separate key-down.
		case 6: // D S S
			
			if (primero && segundo && tercero) {

				// Retires boton16 to boton18 and moves boton19 to boton21, the buttons of round 7,
				// onto "teclas".
				botong = GameObject.FindGameObjectWithTag ("boton16");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton17");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton18");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";

				botong = GameObject.FindGameObjectWithTag ("boton19");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton20");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton21");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";
									


				primero = segundo = tercero = false;
				secuenciaActual = 7;

				// Perfect plays audioVacomoloco, otherwise audioTeneHora.
				if (acierta == 3) {
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioVacomoloco.Play ();
				} else {
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioTeneHora.Play ();
				}
				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton16.
						if (Input.GetKeyDown (KeyCode.D)) {
							botong = GameObject.FindGameObjectWithTag ("boton16");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							primero = true;

						} else if (Input.anyKeyDown) {
							botong = GameObject.FindGameObjectWithTag ("boton16");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Second slot, on boton17.
						if (Input.GetKeyDown (KeyCode.S)) {

							botong = GameObject.FindGameObjectWithTag ("boton17");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							segundo = true;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton17");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Third slot, on boton18. A single held S cannot fill both this slot and
						// the previous one.
						if (Input.GetKeyDown (KeyCode.S)) {
							botong = GameObject.FindGameObjectWithTag ("boton18");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton18");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;

		// Round 7 uses boton19 to boton21 and every slot expects A. Any other key in any slot is a
		// miss, and three separate presses of A are needed for 10 points.
		case 7: // A A A
			
			if (primero && segundo && tercero) {

				// Retires boton19 to boton21 and moves boton22 to boton24, the buttons of round 8,
				// onto "teclas".
				botong = GameObject.FindGameObjectWithTag ("boton19");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton20");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton21");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";

				botong = GameObject.FindGameObjectWithTag ("boton22");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton23");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton24");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";



				primero = segundo = tercero = false;
				secuenciaActual = 8;

				// Same clip pair as round 1: audioBienahi or audioCaieie.
				if (acierta == 3) {
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioBienahi.Play ();
				} else {
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioCaieie.Play ();
				}
				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton19.
						if (Input.GetKeyDown (KeyCode.A)) {
							botong = GameObject.FindGameObjectWithTag ("boton19");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							primero = true;

						} else if (Input.anyKeyDown) {
							botong = GameObject.FindGameObjectWithTag ("boton19");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Second slot, on boton20.
						if (Input.GetKeyDown (KeyCode.A)) {

							botong = GameObject.FindGameObjectWithTag ("boton20");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							segundo = true;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton20");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Third slot, on boton21.
						if (Input.GetKeyDown (KeyCode.A)) {
							botong = GameObject.FindGameObjectWithTag ("boton21");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton21");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;
			
		
		// Round 8 uses boton22, boton23, boton24 for slots one to three.
		case 8: // D S A
			if (primero && segundo && tercero) {

				// Retires boton22 to boton24 and moves boton25 to boton27, the buttons of round 9,
				// onto "teclas".
				botong = GameObject.FindGameObjectWithTag ("boton22");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton23");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton24");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";

				botong = GameObject.FindGameObjectWithTag ("boton25");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton26");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton27");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";



				primero = segundo = tercero = false;
				secuenciaActual = 9;

				// Perfect plays audioPulenta, as in round 4; otherwise audioCoqueadaso.
				if (acierta == 3) {
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioPulenta.Play ();
				} else {
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioCoqueadaso.Play ();
				}
				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton22.
						if (Input.GetKeyDown (KeyCode.D)) {
							botong = GameObject.FindGameObjectWithTag ("boton22");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
							acierta++;

						} else if (Input.anyKeyDown) {
							botong = GameObject.FindGameObjectWithTag ("boton22");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Second slot, on boton23.
						if (Input.GetKeyDown (KeyCode.S)) {

							botong = GameObject.FindGameObjectWithTag ("boton23");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton23");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Third slot, on boton24.
						if (Input.GetKeyDown (KeyCode.A)) {
							botong = GameObject.FindGameObjectWithTag ("boton24");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton24");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;

		// Round 9 uses boton25 to boton27, with S expected in every slot.
		case 9: // S S S
			
			if (primero && segundo && tercero) {

				// Retires boton25 to boton27 and moves boton28 to boton30, the buttons of the last
				// round, onto "teclas".
				botong = GameObject.FindGameObjectWithTag ("boton25");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton26");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton27");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";

				botong = GameObject.FindGameObjectWithTag ("boton28");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton29");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";

				botong = GameObject.FindGameObjectWithTag ("boton30");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "teclas";



				primero = segundo = tercero = false;
				secuenciaActual = 10;

				// Perfect plays audioFerne, otherwise audioMocaso.
				if (acierta == 3) {
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioFerne.Play ();
				} else {
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioMocaso.Play ();
				}

				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton25.
						if (Input.GetKeyDown (KeyCode.S)) {

							botong = GameObject.FindGameObjectWithTag ("boton25");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							primero = true;

						} else if (Input.anyKeyDown) {
							botong = GameObject.FindGameObjectWithTag ("boton25");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Second slot, on boton26; it needs its own key-down of S.
						if (Input.GetKeyDown (KeyCode.S)) {

							botong = GameObject.FindGameObjectWithTag ("boton26");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton26");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Third slot, on boton27.
						if (Input.GetKeyDown (KeyCode.S)) {
							botong = GameObject.FindGameObjectWithTag ("boton27");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton27");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;
			
		// Round 10 is the last: it uses boton28 to boton30, and its first and last slots both
		// expect D.
		case 10: // D S D
			
			
			
			// Only retires boton28 to boton30. No buttons go onto "teclas" here, since no round
			// follows.
			if (primero && segundo && tercero) {

				botong = GameObject.FindGameObjectWithTag ("boton28");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton29");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";


				botong = GameObject.FindGameObjectWithTag ("boton30");
				sprite = botong.GetComponent<SpriteRenderer> ();
				sprite.sortingLayerName = "void";



				primero = segundo = tercero = false;
				// 11 matches no case, so later frames run no case at all. cuenta keeps its final
				// value, and the gauge keeps showing it.
				secuenciaActual = 11;

				// Perfect plays audioBienahi, otherwise audioOtario. Example: starting from 0 with
				// all ten rounds perfect, cuenta reaches 100, the text reads "100%" and the slider
				// sits at 1.
				if (acierta == 3) {
					cuenta += 10f;
					SetTextCuenta ();
					audio.audioBienahi.Play ();
				} else {
					cuenta += 5f;
					SetTextCuenta ();
					audio.audioOtario.Play ();
				}
				acierta = 0;
			}
			else{ 
				if (Input.anyKeyDown) {

					if (!primero) {

						// First slot, on boton28.
						if (Input.GetKeyDown (KeyCode.D)) {

							botong = GameObject.FindGameObjectWithTag ("boton28");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							acierta++;
							primero = true;

						} else if (Input.anyKeyDown) {
							botong = GameObject.FindGameObjectWithTag ("boton28");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							primero = true;
						}

					} else if (!segundo && primero) {

						// Second slot, on boton29, expects S between the two D slots.
						if (Input.GetKeyDown (KeyCode.S)) {

							botong = GameObject.FindGameObjectWithTag ("boton29");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);

							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton29");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";

							segundo = true;
						}
					} else if (!tercero && primero && segundo) {

						// Third slot, on boton30. Once it is used, the next frame scores the last
						// round.
						if (Input.GetKeyDown (KeyCode.D)) {
							botong = GameObject.FindGameObjectWithTag ("boton30");
							Instantiate (particulas, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
							acierta++;

						} else if (Input.anyKeyDown) {

							botong = GameObject.FindGameObjectWithTag ("boton30");
							Instantiate (yelos, botong.transform.position, botong.transform.rotation);
							sprite = botong.GetComponent<SpriteRenderer> ();
							sprite.sortingLayerName = "void";
							tercero = true;
						}

					}


				}
			}
			break;
			
			
			
		}
	}
}

/*
 * Tests that drive the game through Motor exactly as its input loop does: load a level with
 * Cargar, then feed one string of keys per one-second frame with Frame. They check the game
 * through the shared static scene, reading tags, sorting layers, slider values, clone counts and
 * the score text. Console output is captured, so lines such as "play" sounds and logged values can
 * be checked too.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test plays through the example's own scenes and frames, as the program runs them.
/// </summary>
public class JuegoTests {

	/// <summary>
	/// xUnit makes a new instance for each test, so each test's output starts empty.
	/// </summary>
	readonly StringWriter salida = new StringWriter ();

	public JuegoTests () {
		Console.SetOut (salida);
	}

	static void Teclas (params string[] frames) {
		foreach (string teclas in frames) {
			Motor.Frame (teclas);
		}
	}

	static float Angulo (string tag) {
		// Rounded because turning by 45 and reading eulerAngles back goes through float sines and
		// Atan2, which may land just off 45.
		return (float)Math.Round (GameObject.FindWithTag (tag).transform.rotation.eulerAngles.z, 3);
	}

	static string Capa (string tag) {
		// FindWithTag skips inactive objects, so this throws if the tagged object is hidden.
		return GameObject.FindWithTag (tag).GetComponent<SpriteRenderer> ().sortingLayerName;
	}

	static int Efectos (string prefab) {
		// Instantiate names copies "name(Clone)", and Prefab takes the originals out of the scene,
		// so only copies are counted.
		return GameObject.scene.Count (o => o.name == prefab + "(Clone)");
	}

	static string Puntos () {
		return GameObject.scene.Find (o => o.name == "textoCuenta").GetComponent<Text> ().text;
	}

	[Fact]
	public void OpeningLoadsMainOnlyOnC () {
		Motor.Cargar ("Opening");
		// Neither frame holds 'c'; Frame lowercases each key and casts each character to a
		// KeyCode.
		Teclas ("x", "as");
		Assert.Equal ("Opening", Motor.nivel);
		Teclas ("c");
		Assert.Equal ("Main", Motor.nivel);
	}

	[Fact]
	public void OpeningKeysTurnTheirButtonAndAHidesBoton4UntilS () {
		Motor.Cargar ("Opening");
		GameObject boton4 = GameObject.FindWithTag ("boton4");
		Teclas ("a");
		Assert.Equal (new[] { 45f, 0f, 0f }, new[] { Angulo ("boton1"), Angulo ("boton2"), Angulo ("boton3") });
		Assert.False (boton4.active);
		// Over these three frames boton1 goes from 45 to 90, and boton2 and boton3 each go from 0
		// to 45.
		Teclas ("a", "s", "d");
		Assert.Equal (new[] { 90f, 45f, 45f }, new[] { Angulo ("boton1"), Angulo ("boton2"), Angulo ("boton3") });
		Assert.True (boton4.active);
	}

	[Fact]
	public void TenSequencesScoreTenEachPlayTheirSoundAndShowTheNextKeys () {
		Motor.Cargar ("Main");
		Teclas ("a", "s", "d");
		Assert.Equal (3, Efectos ("particulas"));
		Assert.All (new[] { "boton1", "boton2", "boton3" }, tag => Assert.Equal ("void", Capa (tag)));
		Assert.Equal ("0%", Puntos ());
		// The score only changes on the frame after the sequence's last key, hence this empty
		// frame.
		Teclas ("");
		Assert.Equal ("10%", Puntos ());
		Assert.All (new[] { "boton4", "boton5", "boton6" }, tag => Assert.Equal ("teclas", Capa (tag)));
		foreach (string secuencia in new[] { "asd", "sad", "das", "dda", "dss", "aaa", "dsa", "sss", "dsd" }) {
			// One frame per key plus the empty frame that scores, as above.
			Teclas (secuencia.Select (c => c.ToString ()).Append ("").ToArray ());
		}
		Teclas ("");
		Assert.Equal ("100%", Puntos ());
		Assert.Equal (1f, GameObject.scene.Find (o => o.name == "vaso").GetComponent<Slider> ().value);
		Assert.Equal (30, Efectos ("particulas"));
		Assert.Equal (0, Efectos ("yelos"));
		string[] sonidos = salida.ToString ().Split ('\n').Where (l => l.StartsWith ("play ")).ToArray ();
		Assert.Equal (new[] { "Bienahi", "DaleLaB", "ElDescose", "Pulenta", "Tamortal", "Vacomoloco", "Bienahi", "Pulenta", "Ferne", "Bienahi" },
			sonidos.Select (l => l.Substring ("play ".Length).Trim ()));
	}

	[Fact]
	public void AWrongKeyStillFillsItsSlotAndTheSequenceScoresFive () {
		Motor.Cargar ("Main");
		// 'x' is cast to a KeyCode even though the enum does not name it.
		Teclas ("a", "x", "d", "");
		Assert.Equal (2, Efectos ("particulas"));
		Assert.Equal (1, Efectos ("yelos"));
		Assert.Equal ("void", Capa ("boton1"));
		Assert.Equal ("5%", Puntos ());
		Assert.Contains ("play Caieie", salida.ToString ());
	}

	[Fact]
	public void TheExpectedKeyWinsWhenAnotherGoesDownInTheSameFrame () {
		Motor.Cargar ("Main");
		Teclas ("ad", "s", "d", "");
		Assert.Equal (0, Efectos ("yelos"));
		Assert.Equal ("10%", Puntos ());
	}

	[Fact]
	public void AKeyOnTheFrameThatFinishesASequenceIsIgnored () {
		Motor.Cargar ("Main");
		// The trailing "a" falls on the scoring frame, so the next sequence's first key stays
		// unlit until the next frame.
		Teclas ("a", "s", "d", "a");
		Assert.Equal (3, Efectos ("particulas"));
		Assert.Equal ("teclas", Capa ("boton5"));
		Teclas ("a");
		Assert.Equal ("void", Capa ("boton5"));
	}

	[Fact]
	public void TheTimeSliderShowsThePartOfTheTimeLeft () {
		Motor.Cargar ("Main");
		Teclas (Enumerable.Repeat ("", 30).ToArray ());
		Assert.Equal (0.75f, GameObject.scene.Find (o => o.name == "tiempo").GetComponent<Slider> ().value);
	}

	[Theory]
	[InlineData (100f, "GoodEnding")]
	[InlineData (80f, "Masomenos")]
	[InlineData (75f, "BadEnding")]
	public void OnceTheTimeIsBelowZeroTheScorePicksTheEnding (float cuenta, string final) {
		Motor.Cargar ("Main");
		// Sets the score directly instead of playing the sequences.
		GameObject.scene.Find (o => o.name == "controlador").GetComponent<Botonez0r> ().cuenta = cuenta;
		Teclas (Enumerable.Repeat ("", 120).ToArray ());
		Assert.Equal ("Main", Motor.nivel);
		// The "\r" is removed so the check also holds where lines end in "\r\n".
		Assert.Contains (cuenta + "\n0\n", salida.ToString ().Replace ("\r", ""));
		// Frame loads a requested level only after printing, so the ending shows up one frame
		// later.
		Teclas ("");
		Assert.Equal (final, Motor.nivel);
	}

	[Theory]
	[InlineData ("GoodEnding")]
	[InlineData ("Masomenos")]
	[InlineData ("BadEnding")]
	public void EndingScreensLoadMainAgainOnC (string final) {
		Motor.Cargar (final);
		Teclas ("as");
		Assert.Equal (final, Motor.nivel);
		Teclas ("c");
		Assert.Equal ("Main", Motor.nivel);
	}
}

// The engine's part: lays out each scene's objects in code, as the editor would (art and sound are
// blank placeholders), runs the scripts' Awake, Start and Update frame by frame on keys read from
// standard input, and loads the level that a script asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Motor {

	public static string nivel;
	static int frame;
	static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
	static GameObject boton4;
	static Text textoCuenta;
	static Slider vaso, tiempo;

	/// <summary>
	/// One line of standard input a frame, each of its characters a key that went down in it.
	/// </summary>
	public static void Main () {
		Cargar ("Opening");
		string teclas;
		while ((teclas = Console.ReadLine ()) != null) {
			Frame (teclas);
		}
	}

	/// <summary>
	/// Clears the scene, lays out the level named, then runs Awake on each of its scripts and Start on each.
	/// </summary>
	public static void Cargar (string level) {
		GameObject.scene.Clear ();
		scripts.Clear ();
		nivel = level;
		Console.WriteLine ("level " + level);
		switch (level) {
		case "Opening":
			Script<Openingz0r> (new GameObject ("Openingz0r"));
			for (int i = 1; i <= 3; i++) {
				GameObject tecla = new GameObject ("tecla" + i) { tag = "boton" + i };
				tecla.AddComponent<Rigidbody2D> ();
				Script<TocarTecla> (tecla);
			}
			boton4 = new GameObject ("tecla4") { tag = "boton4" };
			break;
		case "Main":
			Principal ();
			break;
		case "GoodEnding":
		case "Masomenos":
			Script<CuandoGanas> (new GameObject ("CuandoGanas"));
			break;
		case "BadEnding":
			Script<CuandoPerdes> (new GameObject ("CuandoPerdes"));
			break;
		default:
			throw new ArgumentException ("no level " + level);
		}
		scripts.ForEach (s => Llamar (s, "Awake"));
		scripts.ForEach (s => Llamar (s, "Start"));
	}

	static void Principal () {
		// Sequence n has keys boton(3n-2) to boton(3n), laid out in three columns by their place in it.
		for (int i = 1; i <= 30; i++) {
			GameObject tecla = new GameObject ("tecla" + i) { tag = "boton" + i };
			tecla.transform.position = new Vector3 ((i - 1) % 3, -((i - 1) / 3), 0);
			tecla.AddComponent<SpriteRenderer> ().sortingLayerName = i <= 3 ? "teclas" : "void";
		}
		GameObject contenedorAudio = new GameObject ("contenedorAudio");
		audios sonidos = Script<audios> (contenedorAudio);
		foreach (FieldInfo campo in typeof (audios).GetFields ().Where (f => f.FieldType == typeof (AudioClip))) {
			campo.SetValue (sonidos, new AudioClip { name = campo.Name.Substring ("clip".Length) });
		}
		textoCuenta = new GameObject ("textoCuenta").AddComponent<Text> ();
		textoCuenta.text = "0%";
		vaso = new GameObject ("vaso").AddComponent<Slider> ();
		tiempo = new GameObject ("tiempo").AddComponent<Slider> ();
		tiempo.value = 1;
		Script<CountDown> (tiempo.gameObject);
		GameObject controlador = new GameObject ("controlador");
		Botonez0r botones = Script<Botonez0r> (controlador);
		botones.particulas = Prefab ("particulas");
		botones.yelos = Prefab ("yelos");
		botones.textoCuenta = textoCuenta;
		botones.vaso = vaso;
		botones.contenedorAudio = contenedorAudio;
		ganarPerder final = Script<ganarPerder> (new GameObject ("ganarPerder"));
		final.controlador = controlador;
		final.sliderTiempo = tiempo;
	}

	/// <summary>
	/// A prefab is an asset, not part of the scene.
	/// </summary>
	static Transform Prefab (string name) {
		GameObject prefab = new GameObject (name);
		GameObject.scene.Remove (prefab);
		return prefab.transform;
	}

	static T Script<T> (GameObject o) where T : MonoBehaviour, new() {
		T script = o.AddComponent<T> ();
		scripts.Add (script);
		return script;
	}

	static void Llamar (MonoBehaviour script, string metodo) {
		script.GetType ().GetMethod (metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (script, null);
	}

	/// <summary>
	/// Runs one second of game time with these keys down, prints what the screen shows, then loads
	/// the level that a script asked for.
	/// </summary>
	public static void Frame (string teclas) {
		frame++;
		Input.keysDown.Clear ();
		foreach (char tecla in teclas.ToLowerInvariant ()) {
			Input.keysDown.Add ((KeyCode)tecla);
		}
		Time.deltaTime = 1;
		Application.levelToLoad = null;
		scripts.Where (s => s.gameObject.active).ToList ().ForEach (s => Llamar (s, "Update"));
		Console.WriteLine ("frame " + frame + " [" + teclas + "] " + nivel + Pantalla ());
		if (Application.levelToLoad != null) {
			Cargar (Application.levelToLoad);
		}
	}

	static string Pantalla () {
		if (nivel == "Opening") {
			return ": " + string.Join (" ", Enumerable.Range (1, 3).Select (i => "boton" + i + " " + GameObject.FindWithTag ("boton" + i).transform.rotation.eulerAngles.z.ToString ("0.#")))
				+ " boton4 " + (boton4.active ? "shown" : "hidden");
		}
		if (nivel == "Main") {
			return ": score " + textoCuenta.text + " gauge " + vaso.value.ToString ("0.##") + " time " + tiempo.value.ToString ("0.###")
				+ " teclas " + string.Join (",", GameObject.scene.Where (o => o.GetComponent<SpriteRenderer> ()?.sortingLayerName == "teclas").Select (o => o.tag))
				+ " particulas " + GameObject.scene.Count (o => o.name == "particulas(Clone)")
				+ " yelos " + GameObject.scene.Count (o => o.name == "yelos(Clone)");
		}
		return "";
	}
}

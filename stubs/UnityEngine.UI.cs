// Stand-in for the Unity engine's API (namespace UnityEngine.UI): only the members that src/ calls.
using System;

namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}

	public class Slider : Component {
		public float minValue = 0, maxValue = 1;
		float valor;

		/// <summary>
		/// Stays within minValue and maxValue.
		/// </summary>
		public float value {
			get { return valor; }
			set { valor = Math.Clamp (value, minValue, maxValue); }
		}
	}
}

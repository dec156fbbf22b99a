// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// The input axes; the host holds them as the player presses.
	/// </summary>
	public static class Input {
		/// <summary>
		/// Host side: the value each axis is held at; an axis not held reads 0.
		/// </summary>
		public static readonly Dictionary<string, float> eixos = new Dictionary<string, float> ();

		public static float GetAxisRaw (string axisName){
			float valor;
			eixos.TryGetValue (axisName, out valor);
			return valor;
		}
	}
}

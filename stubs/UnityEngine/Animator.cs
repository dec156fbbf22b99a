// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.
// Não anima nada: só guarda os parâmetros.
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// Holds the animation parameters that the scripts set.
	/// </summary>
	public class Animator : Component {
		private readonly Dictionary<string, float> parametros = new Dictionary<string, float> ();

		public void SetFloat (string name, float value){
			parametros[name] = value;
		}

		// Lado do host: lê um parâmetro.
		public float GetFloat (string name){
			float valor;
			parametros.TryGetValue (name, out valor);
			return valor;
		}
	}
}

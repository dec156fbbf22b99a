// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// Base of the game's scripts; the host calls their Awake, Start and Update and runs their due Invokes.
	/// </summary>
	public class MonoBehaviour : Component {
		/// <summary>
		/// Host side: the Invokes not run yet, each with the game time it falls due at.
		/// </summary>
		public static readonly List<(MonoBehaviour script, string metodo, float hora)> pendentes = new List<(MonoBehaviour, string, float)> ();

		// Chama o método pelo nome depois de time segundos de jogo.
		public void Invoke (string methodName, float time){
			pendentes.Add ((this, methodName, Time.time + time));
		}
	}
}

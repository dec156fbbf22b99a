// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// Level loading and quitting, both carried out by the host.
	/// </summary>
	public static class Application {
		/// <summary>
		/// Host side: the level asked for and not loaded yet, or null.
		/// </summary>
		public static string nivelPedido;
		/// <summary>
		/// Host side: true once the game has asked to quit.
		/// </summary>
		public static bool encerrado;

		public static void LoadLevel (string name){
			nivelPedido = name;
		}

		public static void Quit (){
			encerrado = true;
		}
	}
}

// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// The engine's log, written to standard output.
	/// </summary>
	public static class Debug {
		public static void Log (object message){
			System.Console.WriteLine (message);
		}
	}
}

// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// Game time, advanced by the host frame by frame.
	/// </summary>
	public static class Time {
		// Os segundos do quadro atual.
		public static float deltaTime;
		/// <summary>
		/// Host side: the game time at the start of the frame.
		/// </summary>
		public static float time;
	}
}

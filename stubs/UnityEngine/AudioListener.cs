// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// The game's global sound volume, from 0 to 1.
	/// </summary>
	public static class AudioListener {
		public static float volume = 1f;
	}
}

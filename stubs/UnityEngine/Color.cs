// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// A colour; the scripts change only its alpha.
	/// </summary>
	public struct Color {
		public float a;
	}
}

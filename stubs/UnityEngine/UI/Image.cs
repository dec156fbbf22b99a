// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine.UI {
	/// <summary>
	/// A button's picture and its colour.
	/// </summary>
	public class Image : Component {
		public Color color;
	}
}

// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine.UI {
	/// <summary>
	/// A text on the screen.
	/// </summary>
	public class Text : Component {
		public string text;
	}
}

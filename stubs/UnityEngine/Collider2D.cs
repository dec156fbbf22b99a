// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// The shape a player walks into; the host hands it to OnTriggerEnter2D.
	/// </summary>
	public class Collider2D : Component {
	}
}

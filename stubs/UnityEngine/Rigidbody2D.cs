// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.
// Não há física: só o estado que os scripts mudam.

namespace UnityEngine {
	/// <summary>
	/// A physics body; a kinematic one is not pushed by collisions.
	/// </summary>
	public class Rigidbody2D : Component {
		public bool isKinematic;
	}
}

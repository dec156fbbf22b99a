// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// A collision as the host reports it: the other object and its body.
	/// </summary>
	public class Collision2D {
		public GameObject gameObject;
		public Rigidbody2D rigidbody;
	}
}

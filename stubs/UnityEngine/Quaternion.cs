// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.
// O jogo é 2D e não gira nada: a rotação só passa de um objeto à sua cópia.

namespace UnityEngine {
	/// <summary>
	/// A rotation, handed from a transform to Instantiate.
	/// </summary>
	public struct Quaternion {
	}
}

// Stand-in do motor Unity, que não roda aqui: os scripts só importam este namespace.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement {
	/// <summary>
	/// The loaded scene: the host fills it with the scene's objects, Instantiate adds its copies and Destroy takes them out.
	/// </summary>
	public static class SceneManager {
		public static readonly List<GameObject> objetos = new List<GameObject> ();
	}
}

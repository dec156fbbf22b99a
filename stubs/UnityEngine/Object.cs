// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.
using UnityEngine.SceneManagement;

namespace UnityEngine {
	/// <summary>
	/// Base of the engine's objects; Instantiate copies a GameObject into the loaded scene, Destroy takes it out.
	/// </summary>
	public class Object {
		// Copia o objeto na posição dada e registra a cópia na cena carregada.
		public static GameObject Instantiate (GameObject original, Vector2 position, Quaternion rotation){
			GameObject copia = original.Copia ();
			copia.transform.position = position;
			copia.transform.rotation = rotation;
			SceneManager.objetos.Add (copia);
			return copia;
		}

		// Tira o objeto da cena carregada.
		public static void Destroy (GameObject obj){
			SceneManager.objetos.Remove (obj);
		}
	}
}

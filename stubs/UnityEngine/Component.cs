// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// A part of a GameObject; it reaches its object, its transform and the object's other components.
	/// </summary>
	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> (){
			return gameObject.GetComponent<T> ();
		}

		// Copia o componente para o objeto copiado por Instantiate.
		internal Component Copia (GameObject dono){
			Component copia = (Component) MemberwiseClone ();
			copia.gameObject = dono;
			return copia;
		}
	}
}

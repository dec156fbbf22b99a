// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	/// <summary>
	/// A scene object: its name, tag, transform and components.
	/// </summary>
	public class GameObject : Object {
		public string name;
		public string tag;
		public readonly Transform transform = new Transform ();
		private readonly List<Component> componentes = new List<Component> ();

		public GameObject (string name){
			this.name = name;
			transform.gameObject = this;
		}

		// Lado do host: acrescenta um componente, como o arquivo da cena faria.
		public T AddComponent<T> () where T : Component, new() {
			T componente = new T ();
			componente.gameObject = this;
			componentes.Add (componente);
			return componente;
		}

		public T GetComponent<T> (){
			return GetComponents<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> (){
			return componentes.OfType<T> ().ToArray ();
		}

		// As checagens de gatilho dos jogadores comparam com este texto.
		public override string ToString (){
			return name + " (UnityEngine.GameObject)";
		}

		// A cópia de Instantiate: nome com "(Clone)", a mesma tag e cópias dos componentes.
		internal GameObject Copia (){
			GameObject copia = new GameObject (name + "(Clone)");
			copia.tag = tag;
			foreach (Component componente in componentes) {
				copia.componentes.Add (componente.Copia (copia));
			}
			return copia;
		}
	}
}

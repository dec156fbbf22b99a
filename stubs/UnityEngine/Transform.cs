// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// Where an object stands; Translate moves it.
	/// </summary>
	public class Transform : Component {
		public Vector2 position;
		public Quaternion rotation;

		public void Translate (Vector2 translation){
			position = new Vector2 (position.x + translation.x, position.y + translation.y);
		}
	}
}

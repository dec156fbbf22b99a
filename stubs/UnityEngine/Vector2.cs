// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// A 2D point or direction.
	/// </summary>
	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y){
			this.x = x;
			this.y = y;
		}

		public static Vector2 right {
			get { return new Vector2 (1f, 0f); }
		}

		public static Vector2 up {
			get { return new Vector2 (0f, 1f); }
		}

		public static Vector2 operator * (Vector2 a, float d){
			return new Vector2 (a.x * d, a.y * d);
		}

		public static Vector2 operator - (Vector2 a){
			return new Vector2 (-a.x, -a.y);
		}
	}
}

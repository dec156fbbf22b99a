// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.

namespace UnityEngine {
	/// <summary>
	/// The engine's random numbers.
	/// </summary>
	public static class Random {
		private static readonly System.Random sorteio = new System.Random ();

		// Um inteiro de min até max, sem o max.
		public static int Range (int min, int max){
			return sorteio.Next (min, max);
		}
	}
}

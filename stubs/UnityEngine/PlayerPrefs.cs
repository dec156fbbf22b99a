// Stand-in do motor Unity, que não roda aqui: só o que os scripts do jogo chamam.
// Guarda as preferências na memória enquanto o jogo roda.
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// Stored preferences; a missing key reads as 0.
	/// </summary>
	public static class PlayerPrefs {
		private static readonly Dictionary<string, int> valores = new Dictionary<string, int> ();

		public static int GetInt (string key){
			int valor;
			valores.TryGetValue (key, out valor);
			return valor;
		}

		public static void SetInt (string key, int value){
			valores[key] = value;
		}

		public static bool HasKey (string key){
			return valores.ContainsKey (key);
		}

		// Lado do host: apaga tudo, como numa primeira vez.
		public static void DeleteAll (){
			valores.Clear ();
		}
	}
}

using UnityEngine;

/// <summary>
/// Applies the saved sound setting to the global audio listener when the scene starts.
/// </summary>
public class GCCamera : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Any stored value other than 1, including a missing key read as 0, mutes the game.
		if (PlayerPrefs.GetInt ("volume") == 1) {
			habilitarSom ();
		} else {
			desabilitarSom ();
		}
	}
	
	// Aumenta o volume do jogo.
	public void habilitarSom(){
		AudioListener.volume = 1.0f;
	}
	// Diminui o valor do volume do jogo.
	public void desabilitarSom(){
		AudioListener.volume = 0.0f;
	}
}

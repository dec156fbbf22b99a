using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Mode selection screen; each button loads its mode's scene by name.
/// </summary>
public class ModoDeJogo : MonoBehaviour {
	
	public Image btSingle;
	public Image btMult;
	
	// Quando o botao é clicado carregar a cena do modo de jogo Singleplayer.
	public void botaoSingle(){
		Application.LoadLevel("SinglePlayer");
	}

	// Quando o botao é clicado carregar a cena do modo de jogo Multplayer.
	public void botaoMult(){
		// The scene name must match the build settings spelling exactly.
		Application.LoadLevel("Multplayer");
	}
}

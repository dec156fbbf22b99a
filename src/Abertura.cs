using UnityEngine;

/// <summary>
/// Splash screen that hands over to the main menu after a fixed delay.
/// </summary>
public class Abertura : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Waits four seconds on the splash screen before opening the main menu.
		Invoke ("Abre_jogo", 4f);
	}
	// Carrega a tela do menu principal do jogo
	void Abre_jogo(){
			Application.LoadLevel("MenuPrincipal");
		}

	// Update is called once per frame
	void Update () {
	}
}

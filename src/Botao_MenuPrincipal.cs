using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Button handler that returns to the main menu scene.
/// </summary>
public class Botao_MenuPrincipal : MonoBehaviour {
	public Image bt_Volta; 

	// Volta para o menu principal da tela.
	public void Botao_Volta_Menu(){
		Application.LoadLevel ("MenuPrincipal");
	}
}

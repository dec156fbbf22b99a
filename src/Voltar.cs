/*
 * Loads the MenuPrincipal scene each time Botao_Voltar is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Voltar : MonoBehaviour
{
	public Image bt_Voltar;
	public void Botao_Voltar(){
		Application.LoadLevel("MenuPrincipal");
	}
}

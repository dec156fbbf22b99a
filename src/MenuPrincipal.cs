using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuPrincipal : MonoBehaviour {
	
	public Image btVolume;
	public Image btJogar;
	public Image btInstrucoes;
	public Image btSair;
	public Image btCreditos;

	public GCCamera camera;
	
	// Quando o botão jogar é apertado carrega o modo de jogo (SinglePlayer/MultiPlayer).
	public void botaoJogar(){
		Application.LoadLevel("ModoDeJogo");
	} 

	// Quando o botão instrucoes é apertado carrega a tela das instrucoes do jogo.
	public void botaoInstrucoes(){
		Application.LoadLevel("Instrucao");
	}

	// Quando o botão sair é apertado fecha o jogo.
	public void botaoSair(){
		Application.Quit ();
	}


	// Quando o botão creditos é apertado carrega a tela Creditos do jogo.
	public void botaoCreditos(){
		Application.LoadLevel("Creditos");
	}
	
	/// <summary>
	/// Creates the volume preference with sound on the first time, then dims the button to 0.4
	/// alpha when muted.
	/// </summary>
	void Awake(){
		if (!PlayerPrefs.HasKey ("volume")) {
			PlayerPrefs.SetInt ("volume", 1);
		}
		int volume = PlayerPrefs.GetInt ("volume");
		Color cor = btVolume.color;
		if (volume == 1) {
			cor.a = 1.0f;
		} else {
			cor.a = 0.4f;
		}
		btVolume.color = cor;
	}
	// Muda o valor a cor do botao o volume do jogo.
	public void botaoVolume(){
		// Re-runs the first-time setup so the key exists before it is read and flipped.
		Awake ();
		int volume = PlayerPrefs.GetInt ("volume");
		Color cor = btVolume .color;
		// Flips the stored flag, the button alpha and the listener volume together so they stay in
		// step.
		if (volume == 1) {
			PlayerPrefs.SetInt ("volume", 0);
			cor.a = 0.4f;
			camera.desabilitarSom();
		} else { 
			PlayerPrefs.SetInt ("volume", 1);
			cor.a = 1.0f;
			camera.habilitarSom();
		}
		btVolume.color = cor;
	}
}

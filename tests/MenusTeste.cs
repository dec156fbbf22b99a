/*
 * Drives the menu scenes through the host's typed commands and checks the scene name, the quit
 * flag and the stored and applied volume. Each test starts on a new host, so preferences are empty
 * and sound is on.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The splash, the main menu and its sound button, the mode choice and the ways back to the menu.
/// </summary>
public class MenusTeste : TesteDoJogo {
	[Fact]
	public void AberturaAbreOMenuDepoisDeQuatroSegundos (){
		// 3.9 s is 250 frames of 1/64 s, which is game time 3.90625. The next 0.1 s adds 6 frames
		// and lands on exactly 4.
		jogo.Executa ("espera 3.9");
		Assert.Equal ("Abertura", jogo.cena);
		jogo.Executa ("espera 0.1");
		Assert.Equal ("MenuPrincipal", jogo.cena);
	}

	[Theory]
	[InlineData ("MenuPrincipal", "botaoJogar", "ModoDeJogo")]
	[InlineData ("MenuPrincipal", "botaoInstrucoes", "Instrucao")]
	[InlineData ("MenuPrincipal", "botaoCreditos", "Creditos")]
	[InlineData ("ModoDeJogo", "botaoSingle", "SinglePlayer")]
	[InlineData ("ModoDeJogo", "botaoMult", "Multplayer")]
	[InlineData ("Instrucao", "Botao_Voltar", "MenuPrincipal")]
	[InlineData ("Empate", "Botao_Volta_Menu", "MenuPrincipal")]
	public void BotoesAbremSuasTelas (string tela, string botao, string destino){
		jogo.Carrega (tela);
		// Carrega runs only Awake. The click calls the first scene script that has a public method
		// with this name, then loads the level that the script asked for.
		jogo.Executa ("clica " + botao);
		Assert.Equal (destino, jogo.cena);
	}

	[Fact]
	public void BotaoSairEncerraOJogo (){
		jogo.Carrega ("MenuPrincipal");
		jogo.Executa ("clica botaoSair");
		Assert.True (Application.encerrado);
	}

	[Fact]
	public void BotaoVolumeLigaEDesligaOSom (){
		jogo.Carrega ("MenuPrincipal");
		// Six frames, the first one running Start, before the button and the volume are read.
		jogo.Executa ("espera 0.1");
		Image botao = Componente<MenuPrincipal> ().btVolume;
		Assert.Equal (1, PlayerPrefs.GetInt ("volume"));
		Assert.Equal (1f, botao.color.a);
		Assert.Equal (1f, AudioListener.volume);

		jogo.Executa ("clica botaoVolume");
		Assert.Equal (0, PlayerPrefs.GetInt ("volume"));
		Assert.Equal (0.4f, botao.color.a);
		Assert.Equal (0f, AudioListener.volume);

		jogo.Executa ("clica botaoVolume");
		Assert.Equal (1, PlayerPrefs.GetInt ("volume"));
		Assert.Equal (1f, botao.color.a);
		Assert.Equal (1f, AudioListener.volume);
	}

	[Theory]
	[InlineData (0)]
	[InlineData (1)]
	public void CameraAplicaOSomGuardadoAoComecarACena (int volume){
		PlayerPrefs.SetInt ("volume", volume);
		// The volume is set to the opposite of the stored one, so the assertion passes only if the
		// scene's camera applies the stored value.
		AudioListener.volume = 1 - volume;
		jogo.Carrega ("Creditos");
		jogo.Executa ("espera 0.1");
		Assert.Equal (volume, AudioListener.volume);
	}
}

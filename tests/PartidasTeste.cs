/*
 * Plays single-player and two-player matches through the host's commands and reads the scripts'
 * stacks, texts, bodies, positions and animator parameters straight from the scene. Nome and
 * Errada turn a stack top into the tag to touch, either the right one or a wrong one. Each "toca"
 * also runs one frame, so the scene can change within it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The single-player and two-player matches, the players' movement, the map and the countdown.
/// </summary>
public class PartidasTeste : TesteDoJogo {
	// Carrega a partida e roda alguns quadros, o primeiro com o Start dos scripts.
	private void Comeca (string partida){
		jogo.Carrega (partida);
		jogo.Executa ("espera 0.1");
	}

	private static string Nome (object bloco){
		return ((GameObject) bloco).name;
	}

	private static string Errada (object certa){
		// The wrong colour always differs from the right one: Amarelo, or Branco when Amarelo is
		// the right one.
		return Nome (certa) == "Amarelo" ? "Branco" : "Amarelo";
	}

	private static GameObject Jogador (string nome){
		return SceneManager.objetos.First (o => o.name == nome);
	}

	[Fact]
	public void SingleComecaCom20BlocosEIgnoraACorErrada (){
		Comeca ("SinglePlayer");
		Pilha_single pilha = Componente<Pilha_single> ();
		Assert.Equal (20, pilha.auxStack.Count);
		Assert.Equal ("Faltam  20 blocos", pilha.qtd_blocos.text);
		jogo.Executa ("toca azul " + Errada (pilha.Peek_auxiliar ()));
		Assert.Empty (pilha.myStack);
		Assert.Equal ("Faltam  20 blocos", pilha.qtd_blocos.text);
	}

	[Fact]
	public void SingleVenceAoRecolherOs20BlocosNaOrdem (){
		Comeca ("SinglePlayer");
		Pilha_single pilha = Componente<Pilha_single> ();
		for (int i = 0; i < 20; i++) {
			// Exactly one background copy is on screen before each touch, so each redraw removes
			// the previous one.
			Assert.Single (SceneManager.objetos, o => o.name == "Fundo(Clone)");
			jogo.Executa ("toca azul " + Nome (pilha.Peek_auxiliar ()));
		}
		Assert.Equal (20, pilha.myStack.Count);
		Assert.Equal ("Azul Venceu", jogo.cena);
	}

	[Fact]
	public void SinglePerdeQuandoOTempoAcaba (){
		Comeca ("SinglePlayer");
		// With the six starting frames, game time is 3718/64 = 58.09375 s here and 3846/64 =
		// 60.09375 s after the next wait.
		jogo.Executa ("espera 58");
		Assert.Equal ("SinglePlayer", jogo.cena);
		jogo.Executa ("espera 2");
		Assert.Equal ("Azul Perdeu", jogo.cena);
	}

	[Fact]
	public void EncostarNoVermelhoOPrendeEAfastarOSolta (){
		Comeca ("SinglePlayer");
		// In SinglePlayer, Cenas gives a Rigidbody2D only to JogadorVermelho, so this is the red
		// player's body.
		Rigidbody2D vermelho = Componente<Rigidbody2D> ();
		jogo.Executa ("encosta");
		Assert.True (vermelho.isKinematic);
		jogo.Executa ("afasta");
		Assert.False (vermelho.isKinematic);
	}

	[Fact]
	public void MultDivideOsBlocosAzulEmpilhaEVermelhoDesempilha (){
		Comeca ("Multplayer");
		Pilha pilha = Componente<Pilha> ();
		Assert.Equal (10, pilha.myStack.Count);
		Assert.Equal (10, pilha.auxStack.Count);
		jogo.Executa ("toca azul " + Errada (pilha.Peek_auxiliar ()));
		jogo.Executa ("toca vermelho " + Errada (pilha.Peek_mystack ()));
		Assert.Equal (10, pilha.myStack.Count);
		jogo.Executa ("toca azul " + Nome (pilha.Peek_auxiliar ()));
		Assert.Equal (11, pilha.myStack.Count);
		jogo.Executa ("toca vermelho " + Nome (pilha.Peek_mystack ()));
		Assert.Equal (10, pilha.myStack.Count);
		// Cada redesenho apaga o anterior: a pilha mostra só os 10 blocos que tem.
		Assert.Equal (10, SceneManager.objetos.Count (o => o.transform.position.x == 403f));
		Assert.Single (SceneManager.objetos, o => o.name == "Fundo(Clone)");
	}

	[Theory]
	[InlineData ("azul", 10, "Azul Venceu")]
	[InlineData ("vermelho", 10, "Vermelho Venceu")]
	[InlineData ("azul", 1, "Azul Venceu")]
	[InlineData ("vermelho", 1, "Vermelho Venceu")]
	[InlineData ("azul", 0, "Empate")]
	public void MultTerminaComAPilhaCheiaVaziaOuNoFimDoTempo (string jogador, int toques, string fim){
		Comeca ("Multplayer");
		Pilha pilha = Componente<Pilha> ();
		for (int i = 0; i < toques; i++) {
			jogo.Executa ("toca " + jogador + " " + Nome (jogador == "azul" ? pilha.Peek_auxiliar () : pilha.Peek_mystack ()));
		}
		// Ten right touches end the match at once. Fewer leave it running until the 60 s wait; the
		// test then expects the side that moved a block to win, and a tie when no block was moved.
		if (toques < 10) {
			Assert.Equal ("Multplayer", jogo.cena);
			jogo.Executa ("espera 60");
		}
		Assert.Equal (fim, jogo.cena);
	}

	[Fact]
	public void EixosMovemOsJogadoresPelaVelocidade (){
		Comeca ("Multplayer");
		jogo.Executa ("tecla HorizontalSeta 1");
		jogo.Executa ("tecla VerticalSeta 1");
		jogo.Executa ("tecla HorizontalLetra -1");
		jogo.Executa ("tecla VerticalLetra -1");
		// 64 frames of 1/64 s at speed 5 move each player exactly 5 on each axis, because 1/64 is
		// exact in float.
		jogo.Executa ("espera 1");
		GameObject azul = Jogador ("JogadorAzul"), vermelho = Jogador ("JogadorVermelho");
		Assert.Equal (new Vector2 (5f, 5f), azul.transform.position);
		Assert.Equal (new Vector2 (-5f, -5f), vermelho.transform.position);
		Animator animador = azul.GetComponent<JogadorAzul> ().player.GetComponent<Animator> ();
		Assert.Equal (1f, animador.GetFloat ("Horizontal"));
		Assert.Equal (1f, animador.GetFloat ("Vertical"));
		animador = vermelho.GetComponent<JogadorVermelho> ().spritePlayer.GetComponent<Animator> ();
		Assert.Equal (-1f, animador.GetFloat ("Horizontal"));
		Assert.Equal (-1f, animador.GetFloat ("Vertical"));

		jogo.Carrega ("SinglePlayer");
		// Carrega does not clear the held axes, and the new blue player starts at the origin, so
		// it moves 5 again.
		jogo.Executa ("espera 1");
		Assert.Equal (new Vector2 (5f, 5f), Jogador ("JogadorAzul").transform.position);
	}

	[Fact]
	public void BlocosColoridosPoe15BlocosDasNoveCoresCadaUmNaSuaFaixa (){
		Comeca ("Multplayer");
		BlocosColoridos mapa = Componente<BlocosColoridos> ();
		// In Multplayer the nine colour models are not added to the scene, so the colliders
		// counted here belong only to objects added while the scene runs.
		GameObject[] blocos = SceneManager.objetos.Where (o => o.GetComponent<Collider2D> () != null).ToArray ();
		Assert.Equal (15, blocos.Length);
		Assert.Equal (9, blocos.Select (b => b.tag).Distinct ().Count ());
		for (int i = 0; i < 15; i++) {
			// For block 7, x_min is -10 + 4·2 = -2 and y_min is -6 + 4·1 = -2, so both coordinates
			// must lie between -2 and 0. The test relies on the blocks being listed in band order.
			Assert.InRange (blocos[i].transform.position.x, mapa.x_min[i], mapa.x_max[i] - 1);
			Assert.InRange (blocos[i].transform.position.y, mapa.y_min[i], mapa.y_max[i] - 1);
		}
	}

	[Fact]
	public void PilhaGeradaNuncaRepeteACorEmSeguida (){
		// The order is random, so the check repeats over twenty fresh matches.
		for (int vez = 0; vez < 20; vez++) {
			Comeca ("SinglePlayer");
			object[] blocos = Componente<Pilha_single> ().auxStack.ToArray ();
			for (int i = 1; i < blocos.Length; i++) {
				Assert.NotSame (blocos[i - 1], blocos[i]);
			}
		}
	}

	[Fact]
	public void ContagemMostraOTempoEParaEmZero (){
		Comeca ("Multplayer");
		TempoRestante tempo = Componente<TempoRestante> ();
		Assert.Equal ("TEMPO: 59", tempo.displayTempo.text);
		Time.deltaTime = 1f;
		for (int i = 0; i < 62; i++) {
			// Update is called directly, without a frame, so no level load follows and the scene's
			// objects stay readable. The 62 one-second steps run past 60 to show that the count
			// stops at zero.
			Hospedeiro.Chama (tempo, "Update");
		}
		Assert.Equal (0, tempo.tempo_restante);
		Assert.Equal ("TEMPO: 0", tempo.displayTempo.text);
	}

	[Fact]
	public void CancelNaPartidaVoltaAoMenu (){
		Comeca ("SinglePlayer");
		jogo.Executa ("tecla Cancel 1");
		jogo.Executa ("espera 0.1");
		Assert.Equal ("MenuPrincipal", jogo.cena);
	}
}

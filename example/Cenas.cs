// Lado do host: monta os objetos de cada cena e liga os campos deles, como o arquivo da cena faria.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects with only the field values that its scripts read.
/// </summary>
public static class Cenas {
	private static readonly string[] cores = { "Amarelo", "Branco", "Cinza", "Laranja", "Marrom", "Preto", "Rosa", "Roxo", "Verde" };
	private const float velocidade = 5f;

	public static void Monta (string nome){
		// Toda cena tem a câmera com o GCCamera.
		GCCamera camera = Objeto ("Main Camera").AddComponent<GCCamera> ();
		switch (nome) {
		case "Abertura":
			Objeto ("Abertura").AddComponent<Abertura> ();
			break;
		case "MenuPrincipal":
			MenuPrincipal menu = Objeto ("MenuPrincipal").AddComponent<MenuPrincipal> ();
			menu.btVolume = Botao ("btVolume");
			menu.btJogar = Botao ("btJogar");
			menu.btInstrucoes = Botao ("btInstrucoes");
			menu.btSair = Botao ("btSair");
			menu.btCreditos = Botao ("btCreditos");
			menu.camera = camera;
			break;
		case "ModoDeJogo":
			Objeto ("ModoDeJogo").AddComponent<ModoDeJogo> ();
			break;
		case "Instrucao":
		case "Creditos":
			Objeto ("Voltar").AddComponent<Voltar> ();
			break;
		case "Azul Venceu":
		case "Azul Perdeu":
		case "Vermelho Venceu":
		case "Empate":
			Objeto ("Botao_MenuPrincipal").AddComponent<Botao_MenuPrincipal> ();
			break;
		case "SinglePlayer":
			SinglePlayer ();
			break;
		case "Multplayer":
			Multplayer ();
			break;
		default:
			throw new ArgumentException ("cena desconhecida: " + nome);
		}
	}

	private static void SinglePlayer (){
		// A pilha fica no objeto do jogador azul, que a pega em Start.
		GameObject jogador = Objeto ("JogadorAzul");
		Pilha_single pilha = jogador.AddComponent<Pilha_single> ();
		pilha.blocos_para_pilha = Blocos (false);
		pilha.fundo = new GameObject ("Fundo");
		pilha.tempoAcabou = Tempo ();
		pilha.qtd_blocos = Objeto ("QtdBlocos").AddComponent<Text> ();
		JogadorAzul_single azul = jogador.AddComponent<JogadorAzul_single> ();
		azul.velocidade = velocidade;
		azul.player = Sprite ("SpriteAzul");
		azul.p1 = pilha;
		Objeto ("Sair").AddComponent<Sair> ();
		Objeto ("JogadorVermelho").AddComponent<Rigidbody2D> ();
		// Os nove blocos do mapa, um de cada cor.
		SceneManager.objetos.AddRange (Blocos (true));
	}

	private static void Multplayer (){
		GameObject jogador = Objeto ("JogadorAzul");
		Pilha pilha = jogador.AddComponent<Pilha> ();
		pilha.blocos_para_pilha = Blocos (false);
		pilha.fundo = new GameObject ("Fundo");
		pilha.tempoAcabou = Tempo ();
		JogadorAzul azul = jogador.AddComponent<JogadorAzul> ();
		azul.velocidade = velocidade;
		azul.player = Sprite ("SpriteAzul");
		azul.p1 = pilha;
		JogadorVermelho vermelho = Objeto ("JogadorVermelho").AddComponent<JogadorVermelho> ();
		vermelho.velocidade = velocidade;
		vermelho.spritePlayer = Sprite ("SpriteVermelho");
		vermelho.p1 = pilha;
		// Os blocos do mapa saem destes nove modelos, cada um numa faixa de uma grade 5 x 3.
		BlocosColoridos mapa = Objeto ("BlocosColoridos").AddComponent<BlocosColoridos> ();
		mapa.aux = Blocos (true);
		mapa.x_min = new int[15];
		mapa.x_max = new int[15];
		mapa.y_min = new int[15];
		mapa.y_max = new int[15];
		for (int i = 0; i < 15; i++) {
			mapa.x_min[i] = -10 + 4 * (i % 5);
			mapa.x_max[i] = mapa.x_min[i] + 3;
			mapa.y_min[i] = -6 + 4 * (i / 5);
			mapa.y_max[i] = mapa.y_min[i] + 3;
		}
		Objeto ("Sair").AddComponent<Sair> ();
	}

	// Nove blocos, um de cada cor, cada um com o nome da sua tag; os do mapa têm onde o jogador esbarrar.
	private static GameObject[] Blocos (bool mapa){
		GameObject[] blocos = new GameObject[cores.Length];
		for (int i = 0; i < cores.Length; i++) {
			blocos[i] = new GameObject (cores[i]);
			blocos[i].tag = cores[i];
			if (mapa) {
				blocos[i].AddComponent<Collider2D> ();
			}
		}
		return blocos;
	}

	// A contagem de 60 s já começa valendo 60, como a cena a guarda.
	private static TempoRestante Tempo (){
		TempoRestante tempo = Objeto ("TempoRestante").AddComponent<TempoRestante> ();
		tempo.displayTempo = tempo.gameObject.AddComponent<Text> ();
		tempo.tempo_falta = 60f;
		tempo.tempo_restante = 60;
		return tempo;
	}

	// O filho do jogador que tem o Animator.
	private static Transform Sprite (string nome){
		return Objeto (nome).AddComponent<Animator> ().transform;
	}

	private static GameObject Objeto (string nome){
		GameObject objeto = new GameObject (nome);
		SceneManager.objetos.Add (objeto);
		return objeto;
	}

	// Um botão visível: imagem opaca.
	private static Image Botao (string nome){
		Image imagem = Objeto (nome).AddComponent<Image> ();
		imagem.color.a = 1f;
		return imagem;
	}
}

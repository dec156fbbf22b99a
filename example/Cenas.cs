// Lado do host: monta os objetos de cada cena e liga os campos deles, como o arquivo da cena faria.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects with only the field values that its scripts read.
/// </summary>
public static class Cenas {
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
		case "Multplayer":
			break;
		default:
			throw new ArgumentException ("cena desconhecida: " + nome);
		}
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

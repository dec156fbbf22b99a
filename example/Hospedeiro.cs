// Lado do host, o papel do Unity: carrega as cenas, roda os quadros e recebe os comandos do jogador.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host's part: loads scenes, runs Awake, Start, Update and due Invokes frame by frame, and takes typed commands.
/// </summary>
public class Hospedeiro {
	// Cada quadro dura 1/64 s, um passo exato em float.
	public const float passo = 1f / 64;
	// Quantas palavras cada comando tem.
	private static readonly Dictionary<string, int> comandos = new Dictionary<string, int> {
		{ "espera", 2 }, { "tecla", 3 }, { "clica", 2 }, { "toca", 3 }, { "encosta", 1 }, { "afasta", 1 }, { "mostra", 1 }
	};
	public string cena;
	private bool iniciada;

	// Começa o jogo como na primeira vez: nada guardado, nenhuma tecla, som ligado, na abertura.
	public Hospedeiro (){
		PlayerPrefs.DeleteAll ();
		Input.eixos.Clear ();
		AudioListener.volume = 1f;
		Application.encerrado = false;
		Time.time = 0f;
		Carrega ("Abertura");
	}

	// Troca a cena: monta os objetos dela e chama o Awake dos scripts.
	public void Carrega (string nome){
		Console.WriteLine ("cena: " + nome);
		cena = nome;
		Application.nivelPedido = null;
		SceneManager.objetos.Clear ();
		MonoBehaviour.pendentes.Clear ();
		iniciada = false;
		Cenas.Monta (nome);
		ChamaTodos ("Awake");
	}

	public void Executa (string linha){
		string[] p = linha.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		int palavras;
		if (p.Length == 0 || !comandos.TryGetValue (p[0], out palavras) || palavras != p.Length) {
			Console.WriteLine ("comando inválido: " + linha);
			return;
		}
		switch (p[0]) {
		case "espera":
			for (int i = (int) Math.Round (double.Parse (p[1], CultureInfo.InvariantCulture) / passo); i > 0 && !Application.encerrado; i--) {
				Quadro ();
			}
			break;
		case "tecla":
			Input.eixos[p[1]] = float.Parse (p[2], CultureInfo.InvariantCulture);
			break;
		case "clica":
			MonoBehaviour botao = Scripts ().FirstOrDefault (s => s.GetType ().GetMethod (p[1]) != null);
			if (botao == null) {
				Console.WriteLine ("não há botão " + p[1] + " nesta cena");
				return;
			}
			Chama (botao, p[1]);
			CarregaPedido ();
			break;
		case "toca":
			GameObject jogador = Objeto (p[1] == "azul" ? "JogadorAzul" : p[1] == "vermelho" ? "JogadorVermelho" : null);
			GameObject bloco = SceneManager.objetos.FirstOrDefault (o => o.tag == p[2] && o.GetComponent<Collider2D> () != null);
			if (jogador == null || bloco == null) {
				Console.WriteLine ("não há jogador " + p[1] + " ou bloco " + p[2] + " nesta cena");
				return;
			}
			Avisa (jogador, "OnTriggerEnter2D", bloco.GetComponent<Collider2D> ());
			Quadro ();
			break;
		case "encosta":
		case "afasta":
			GameObject azul = Objeto ("JogadorAzul"), vermelho = Objeto ("JogadorVermelho");
			if (azul == null || vermelho == null) {
				Console.WriteLine ("não há os dois jogadores nesta cena");
				return;
			}
			Collision2D colisao = new Collision2D { gameObject = vermelho, rigidbody = vermelho.GetComponent<Rigidbody2D> () };
			foreach (string metodo in p[0] == "encosta" ? new[] { "OnCollisionEnter2D", "OnCollisionStay2D" } : new[] { "OnCollisionExit2D" }) {
				Avisa (azul, metodo, colisao);
			}
			break;
		case "mostra":
			Mostra ();
			break;
		}
	}

	// Um quadro: Start na primeira vez, Update de cada script, os Invokes vencidos e a cena pedida no fim.
	private void Quadro (){
		if (!iniciada) {
			iniciada = true;
			ChamaTodos ("Start");
		}
		Time.deltaTime = passo;
		ChamaTodos ("Update");
		Time.time += passo;
		foreach (var invoke in MonoBehaviour.pendentes.Where (i => i.hora <= Time.time).ToList ()) {
			MonoBehaviour.pendentes.Remove (invoke);
			Chama (invoke.script, invoke.metodo);
		}
		CarregaPedido ();
	}

	private void CarregaPedido (){
		if (Application.nivelPedido != null) {
			Carrega (Application.nivelPedido);
		}
	}

	private void Mostra (){
		Console.WriteLine ("tela: " + cena);
		foreach (GameObject objeto in SceneManager.objetos) {
			foreach (Text texto in objeto.GetComponents<Text> ()) {
				Console.WriteLine ("  texto " + objeto.name + ": " + texto.text);
			}
			foreach (Image imagem in objeto.GetComponents<Image> ()) {
				Console.WriteLine ("  botão " + objeto.name + ": alfa " + Numero (imagem.color.a));
			}
			foreach (Rigidbody2D corpo in objeto.GetComponents<Rigidbody2D> ()) {
				Console.WriteLine ("  " + objeto.name + " isKinematic: " + corpo.isKinematic);
			}
			if (objeto.name.StartsWith ("Jogador")) {
				Console.WriteLine ("  " + objeto.name + " em " + Posicao (objeto.transform.position));
			}
		}
		Console.WriteLine ("  volume: " + Numero (AudioListener.volume));
		// O que os scripts desenharam: a última cópia em cada posição, que fica por cima.
		foreach (var desenho in SceneManager.objetos.Where (o => o.name.EndsWith ("(Clone)")).GroupBy (o => o.transform.position)) {
			Console.WriteLine ("  desenhado em " + Posicao (desenho.Key) + ": " + desenho.Last ().name);
		}
	}

	private static string Numero (float valor){
		return valor.ToString (CultureInfo.InvariantCulture);
	}

	private static string Posicao (Vector2 posicao){
		return "(" + Numero (posicao.x) + ", " + Numero (posicao.y) + ")";
	}

	private static GameObject Objeto (string nome){
		return SceneManager.objetos.FirstOrDefault (o => o.name == nome);
	}

	// Chama o método em cada script do objeto, como o motor avisa de um toque ou colisão.
	private static void Avisa (GameObject objeto, string metodo, object argumento){
		foreach (MonoBehaviour script in objeto.GetComponents<MonoBehaviour> ()) {
			Chama (script, metodo, argumento);
		}
	}

	private static MonoBehaviour[] Scripts (){
		return SceneManager.objetos.SelectMany (o => o.GetComponents<MonoBehaviour> ()).ToArray ();
	}

	private static void ChamaTodos (string metodo){
		foreach (MonoBehaviour script in Scripts ()) {
			Chama (script, metodo);
		}
	}

	// Chama o método do script pelo nome, se ele o tiver, como o motor faz; um erro do script não é embrulhado.
	public static void Chama (MonoBehaviour script, string metodo, params object[] argumentos){
		MethodInfo m = script.GetType ().GetMethod (metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (m != null) {
			m.Invoke (script, BindingFlags.DoNotWrapExceptions, null, argumentos, null);
		}
	}
}

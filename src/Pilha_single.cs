using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Single-player stack state: myStack is what the player has built, auxStack holds the blocks still
/// to collect, top first.
/// </summary>
public class Pilha_single : MonoBehaviour {
	public GameObject[] blocos_para_pilha;
	public GameObject fundo;
	public TempoRestante tempoAcabou;
	public Text qtd_blocos;

	public Stack myStack = new Stack();
	public Stack auxStack = new Stack();
	public Stack pilha_guarda_myStack = new Stack();
	private List<GameObject> desenhados = new List<GameObject> (); // O que o último Plota_mystack pôs na tela.

	private Vector2 destino_pilha = new Vector2 (403f, -289f);
	private Vector2 destino_proximo_aux = new Vector2 (-341f, 239f);
	private Vector2 destino_proximo_mystack = new Vector2 (60f, 239f);
	private Vector2 destino_fundo = new Vector2 (389f, -71f);


	// Função que gera uma pilha com 20 blocos aleátorios (que não repetem).
	public void Gerar_pilha_aleatoria(){
		myStack.Push (blocos_para_pilha[Random.Range(0,9)]);
		for (int i = 0; i < 19; i++) {
			GameObject gb = blocos_para_pilha[Random.Range(0,9)];
			// Redraws until the block differs from the one just below it.
			while (gb == myStack.Peek()){ 
				gb = blocos_para_pilha[Random.Range(0,9)];
			}
			myStack.Push(gb);
		}
	}

	// Função que classifica os blocos em uma pilha auxiliar.
	public void Gerar_pilha_auxiliar(){
		for (int j = 0; j < 20; j++) {
			if (myStack.Count == 0){
				Debug.Log("Tavo não presta na pilha auxStack");
				break;
			}
			auxStack.Push(myStack.Pop());		
		}
	}
	// Use this for initialization
	void Start () {
	}

	/// <summary>
	/// Empties myStack into a temporary stack and refills it, leaving the order unchanged; only its
	/// logs show the count.
	/// </summary>
	public void Plota_myStack_Vazia(){
		Stack printStack = new Stack (); // Cria uma pilha auxiliar para guardar a pilha myStack atual.
		int blocosTraz = myStack.Count;
		int j = 0;
		for (j = 0; j < blocosTraz; j++){
			printStack.Push(myStack.Pop());
		}
		
		Debug.Log(printStack.Count);
		Debug.Log(myStack.Count);
		
		// Faz a pilha myStack voltar a mesma posição anterior.
		for (j = 0; j < blocosTraz; j++) {
			myStack.Push(printStack.Pop());
		}	
		Debug.Log ("sdzxcvcf" + myStack.Count);
	}

	// Função que plota na tela a pilha myStack de blocos, a pilha auxiliar e o próximo bloco que o jogador deve pegar.
	public void Plota_mystack(){
		// Apaga o desenho anterior, para que as cópias não se acumulem na tela.
		foreach (GameObject desenhado in desenhados) {
			Destroy (desenhado);
		}
		desenhados.Clear ();
		// Resets the drawing start so each redraw begins at the bottom slot.
		destino_pilha.y = -289f;  //reseta o destino y da pilha que será printada
		int quantidade = myStack.Count;
		Plota_myStack_Vazia ();
		//Plota a pilha da pilha myStack em um vetor.
		for (int j = 0; j < quantidade; j++) {
			pilha_guarda_myStack.Push(myStack.Pop());
		}
		
		// irá plotar a pilha myStack, na tela junto com o fundo.
		for (int j = 0; j < quantidade; j++){
			if (pilha_guarda_myStack.Count == 0){
				Debug.Log("Tavo não presta pra plota");
				break;
			}
			desenhados.Add (Instantiate(((GameObject)pilha_guarda_myStack.Peek()),destino_pilha,transform.rotation));
			myStack.Push(pilha_guarda_myStack.Pop());
			destino_pilha.y = destino_pilha.y + 20f;
		}
		// Draws the background, then the next block to collect while one is left.
		desenhados.Add (Instantiate (fundo, destino_fundo, transform.rotation));
		if (!Vazia (auxStack)) {
			desenhados.Add (Instantiate(((GameObject)Peek_auxiliar()), destino_proximo_aux, transform.rotation));
		}
	}
	/// <summary>
	/// Throws when the auxiliary stack is empty, which happens once every block has been collected.
	/// </summary>
	public object Peek_auxiliar(){
		return auxStack.Peek ();
	}
	// Desempilha o item da própria pilha.
	public void Pop_mystack(){
		auxStack.Push(myStack.Pop());
	}

	public object Peek_mystack(){
		return myStack.Peek ();
	}

	// Empilha o item da pilha auxiliar.
	public void Push_mystack(){
		myStack.Push (auxStack.Pop ());
	}

	// Verificar se a Pilha stack1 está vazia.
	public bool Vazia(Stack stack1) {
		if (stack1.Count == 0) {
			return true;
		}
		return false;
	}

	// Verificar se a Pilha stack1 está cheia.
	public bool Cheia(Stack stack1) {
		if (stack1.Count == 20) {
			return true;
		}
		return false;
	}


	// Update is called once per frame
	void Update () {
		// Shows how many blocks remain, counting down from 20 as the player collects them.
		qtd_blocos.text = "Faltam  " + (20-myStack.Count).ToString () + " blocos";
		// Winning needs all 20 blocks before time hits zero; a time of zero with fewer blocks
		// loses.
		if(myStack.Count == 20 && tempoAcabou.tempo_restante != 0) {
			Debug.Log ("Azul Ganhou");
			Application.LoadLevel("Azul Venceu");
			
		}
		else if (myStack.Count != 20 && tempoAcabou.tempo_restante == 0) {
			Debug.Log ("Azul Perdeu");
			Application.LoadLevel("Azul Perdeu");
		}
	}
}

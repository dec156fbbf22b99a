using UnityEngine;
using UnityEngine.SceneManagement;


public class JogadorAzul : MonoBehaviour {
	
	public float velocidade;
	
	public Transform player;
	
	Animator animator;
	/// <summary>
	/// Replaced in Start by the Pilha component on the same object.
	/// </summary>
	public Pilha p1 = new Pilha ();

	// Use this for initialization
	void Start () {

		animator = player.GetComponent<Animator> (); 

		p1 = p1.GetComponent<Pilha> ();
		// The blue player sets up the shared stack; the red player's script does no setup of its
		// own.
		p1.Gerar_pilha_aleatoria ();
		p1.Gerar_pilha_auxiliar ();
		p1.Plota_mystack ();

	}

	// Update is called once per frame
	void Update () {
		Movimentacao ();
	}

	// Configura a movimentação do o Jogador pelo mapa
	void Movimentacao(){
		//DIREITA
		if(Input.GetAxisRaw("HorizontalSeta") > 0f ){
			transform.Translate(Vector2.right * velocidade * Time.deltaTime);
		}

		//ESQUERDA
		if(Input.GetAxisRaw("HorizontalSeta") < 0f ){
			transform.Translate(-Vector2.right * velocidade * Time.deltaTime);
		}	
		if(Input.GetAxisRaw("VerticalSeta") > 0f ){
			transform.Translate(Vector2.up * velocidade * Time.deltaTime);
		}	
		if(Input.GetAxisRaw("VerticalSeta") < 0f ){
			transform.Translate(-Vector2.up * velocidade * Time.deltaTime);
		}
		animator.SetFloat ("Horizontal", Input.GetAxisRaw ("HorizontalSeta"));
		animator.SetFloat ("Vertical", Input.GetAxisRaw ("VerticalSeta"));
	}
	// Quando o jogador entrar no Bloco ele buscara o próximo bloco da pilha.
	void OnTriggerEnter2D(Collider2D co){
		Debug.Log ("Peak: " + p1.Peek_auxiliar().ToString());
		Debug.Log ("Cod: " + co.gameObject.tag + " (UnityEngine.GameObject)");
		if(co.gameObject.tag + " (UnityEngine.GameObject)" == p1.Peek_auxiliar().ToString()){
			Debug.Log ("entrei");
			p1.Push_mystack();  // guarda o item da pilha auxiliar no na pilha myStack
			p1.Plota_mystack ();
		}
		
	}
}

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class JogadorAzul_single : MonoBehaviour {
	
	public float velocidade;
	public Transform player;
	
	Animator animator;
	/// <summary>
	/// Replaced in Start by the Pilha_single component on the same object, so the instance created
	/// here is not the one used.
	/// </summary>
	public Pilha_single p1 = new Pilha_single ();

	// Use this for initialization
	void Start () {
		// The Animator sits on the player transform, which may be a child sprite rather than this
		// object.
		animator = player.GetComponent<Animator> (); 
		p1 = p1.GetComponent<Pilha_single> ();
		// Order matters: the random stack must be filled before the auxiliary stack takes its
		// blocks, and both before drawing.
		p1.Gerar_pilha_aleatoria ();
		p1.Gerar_pilha_auxiliar ();
		p1.Plota_mystack();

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
		// Raw axis values of -1, 0 or 1 feed the walk animation parameters.
		animator.SetFloat ("Horizontal", Input.GetAxisRaw ("HorizontalSeta"));
		animator.SetFloat ("Vertical", Input.GetAxisRaw ("VerticalSeta"));
	}



	// Configura as colisões do jogar com o adversário.
	void OnCollisionStay2D(Collision2D co){
		if (co.gameObject.name == "JogadorVermelho") {
			Debug.Log ("LOL");
			co.rigidbody.isKinematic = true; 
		}
	}

	// Verifica a colisão do jogador com o adversário.
	void OnCollisionEnter2D(Collision2D co){
		Debug.Log ("Azul ce");
		if (co.gameObject.name == "JogadorVermelho") {
			Debug.Log ("LOL");
			co.rigidbody.isKinematic = true; 
		}

	}
	// Quando o jogador se afasta do adversário, libera a física dele.
	void OnCollisionExit2D(Collision2D co){
		if (co.gameObject.name == "JogadorVermelho") {
			co.rigidbody.isKinematic = false;
		}
	}

	// Quando o jogador entrar no Bloco ele buscará o próximo bloco na pilha.
	void OnTriggerEnter2D(Collider2D co){
		Debug.Log ("Peak: " + p1.Peek_auxiliar().ToString());
		Debug.Log ("Cod: " + co.gameObject.tag + " (UnityEngine.GameObject)");
		// Only the correct next block moves one item from the auxiliary stack onto the player's
		// stack and redraws.
		if(co.gameObject.tag + " (UnityEngine.GameObject)" == p1.Peek_auxiliar().ToString()){
			Debug.Log ("entrei");
			p1.Push_mystack();  // guarda o item da pilha auxiliar no na pilha myStack
			p1.Plota_mystack ();
		}
		
	}
}

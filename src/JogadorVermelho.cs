using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// Red player on letter-key axes, taking blocks back off the shared stack.
/// </summary>
public class JogadorVermelho : MonoBehaviour {
	
	public float velocidade;
	public Transform spritePlayer;
	Animator animator;
	public Pilha p1 = new Pilha ();

	// Use this for initialization
	void Start () {
		animator = spritePlayer.GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		Movimentacao ();
	}

	// Configura a movimentação do o Jogador pelo mapa
	void Movimentacao(){
		//DIREITA
		if(Input.GetAxisRaw("HorizontalLetra") > 0f ){
			transform.Translate(Vector2.right * velocidade * Time.deltaTime);
		}
		
		//ESQUERDA
		if(Input.GetAxisRaw("HorizontalLetra") < 0f ){
			transform.Translate(-Vector2.right * velocidade * Time.deltaTime);
		}	
		if(Input.GetAxisRaw("VerticalLetra") > 0f ){
			transform.Translate(Vector2.up * velocidade * Time.deltaTime);
		}	
		if(Input.GetAxisRaw("VerticalLetra") < 0f ){
			transform.Translate(-Vector2.up * velocidade * Time.deltaTime);
		}
		animator.SetFloat ("Horizontal", Input.GetAxisRaw ("HorizontalLetra"));
		animator.SetFloat ("Vertical", Input.GetAxisRaw ("VerticalLetra"));
	}
	// Quando o jogador entrar no Bloco o mesmo remove o bloco da pilha sequencial.
	void OnTriggerEnter2D(Collider2D co){
		Debug.Log ("Peak: " + p1.Peek_mystack().ToString());
		Debug.Log ("Cod: " + co.gameObject.tag + " (UnityEngine.GameObject)");
		if(co.gameObject.tag + " (UnityEngine.GameObject)" == p1.Peek_mystack().ToString()){
			Debug.Log ("entrei");
			p1.Pop_mystack();   // guarda o item da pilha myStack na pilha auxiliar  
			p1.Plota_mystack ();
		}
	}
}

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Countdown whose integer seconds are read by the win checks.
/// </summary>
public class Temporizador : MonoBehaviour {

	public Text displayTempo;
	public float tempo_falta;
	public int tempo_restante;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (tempo_falta > 0f) {
			tempo_falta -= Time.deltaTime;
			// Truncation shows 0 during the final second, so zero means under one second left.
			tempo_restante = (int)tempo_falta;
			displayTempo.text = "TEMPO: " + tempo_restante.ToString ();
		}
	}
}

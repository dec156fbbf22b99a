using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Two-player countdown; tempo_restante reaches 0 during the last second.
/// </summary>
public class TempoRestante : MonoBehaviour {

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
			// Truncates toward zero, so 0.9 seconds left already reads as 0.
			tempo_restante = (int)tempo_falta;
			displayTempo.text = "TEMPO: " + tempo_restante.ToString ();
		}
	}
}

using UnityEngine;

using UnityEngine.SceneManagement;

/// <summary>
/// Leaves to the main menu whenever the Cancel axis is pressed.
/// </summary>
public class Sair : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetAxisRaw ("Cancel") > 0f) {
			Application.LoadLevel("MenuPrincipal");
		}
	}
}

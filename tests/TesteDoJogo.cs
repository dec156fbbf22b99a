// Base dos testes: cada teste começa um jogo novo no host, como na primeira vez.
using System.Linq;
using UnityEngine.SceneManagement;
using Xunit;

// O motor substituto guarda seu estado em campos estáticos: os testes rodam um de cada vez.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts each test on a new host and finds the scripts of the scene it has loaded.
/// </summary>
public abstract class TesteDoJogo {
	protected readonly Hospedeiro jogo = new Hospedeiro ();

	protected static T Componente<T> (){
		return SceneManager.objetos.Select (o => o.GetComponent<T> ()).First (c => c != null);
	}
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Places 15 blocks for the two-player map: nine distinct colours, then the first six again.
/// </summary>
public class BlocosColoridos : MonoBehaviour 
{
	//Sorteia a quantidade de $blocos de uma mesma cor e atribui ao mapa 
	//	possibilitando que o outro jogador recolha eles na hora certa
	//Declaração de Variaveis
	private int i;
	private List<GameObject> vetor_cores = new List<GameObject>();
	private List<GameObject> lista_blocos_mapa = new List<GameObject>();
	private GameObject provisorio;
	public GameObject[] aux;
	private Vector2 destino;
	public int[] x_min, x_max;		// Usadas para instaciar os blocos em locais aleatórios.
	public int[] y_min, y_max;
	
	// Use this for initialization
	public void Start () 
	{
		i= 0;
		//Raffle é um loop responsável pela escolha das cores
		//Vetor vetor_cores é responsavel por armazenar as cores que estarão presente na
		//	area de jogo
		while(i < 9)
		{	
			//Só é possível acrescentar algo dentro do vetor se ele não conter o elemento
			//Caso contenha sorteamos novamente
			provisorio = aux[Random.Range(0,9)];
			// Redraws until the colour is new; this relies on aux holding at least nine distinct
			// objects or it never ends.
			while (vetor_cores.Contains(provisorio))
			{
				provisorio = aux[Random.Range(0,9)];
			}
			vetor_cores.Add(provisorio);
			i++;
		}
		
		//Adiciona na Lista blocos Mapa colocamos cada cor apenas uma vez
		//Logo após colocamos as demais em qualquer ordem dentro da lista mapa
		//Depois disso adicionamos na area_jogo para todas as posições da lista
		// em posições aleatorio
		i=0;
		while(i<9)
		{
			lista_blocos_mapa.Add (vetor_cores[i]);
			i++;
		}
		//segundo laço para colocar as demais cores dentro da list
		i=0;
		// Repeats the first six shuffled colours, making 15 blocks.
		while(i<6)
		{
			lista_blocos_mapa.Add (vetor_cores[i]);
			i++;
		}
		i = 0;
		// Each of the 15 blocks reads its own spawn bounds, so every range array needs at least 15
		// entries.
		while(i<15)
		{
			destino = new Vector2(Random.Range(x_min[i],x_max[i]),Random.Range(y_min[i],y_max[i]));
			Instantiate(lista_blocos_mapa[i],destino,transform.rotation);
			i++;
		}
	}
}

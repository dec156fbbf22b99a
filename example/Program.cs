// Lado do host: começa o jogo na abertura e lê um comando por linha até a entrada acabar ou o jogo sair.
using System;
using UnityEngine;

Hospedeiro hospedeiro = new Hospedeiro ();
string linha;
try {
	while (!Application.encerrado && (linha = Console.ReadLine ()) != null) {
		hospedeiro.Executa (linha);
	}
} catch (Exception erro) {
	// Um erro de script não é escondido: é mostrado e encerra a execução.
	Console.WriteLine (erro);
	return 1;
}
if (Application.encerrado) {
	Console.WriteLine ("fim: o jogo saiu");
}
return 0;

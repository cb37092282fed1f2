// The start, as engine and scene: each argument is a tap's x pixel, a frame each, 1.25 s apart.
using UnityEngine;

var game = new timedObject { obj = new GameObject(), myCamera = new Camera(), coinsL = new UILabel() };
game.SendMessage("Start");
game.StartCoroutine("coins");
foreach (var x in args) {
	Input.touches = [new(TouchPhase.Began, new(float.Parse(x), 0, 0))];
	game.SendMessage("Update");
	game.SendMessage("OnGUI");
	System.Console.WriteLine(game.coinsL.text);
	game.Advance(1.25f);
}

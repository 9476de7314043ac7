// Starts the game at its splash screen (or the scene its argument names) and reads one command a
// line from standard input: wait S | tap NAME | touch X Y | drag DX | swipe left|right|up | key escape.
// It ends when the game quits.
using System;
using System.Globalization;
using UnityEngine;

Debug.quiet = true;
var game = new Game(scene: args.Length > 0 ? args[0] : "Splash");
Console.WriteLine(game.Status());
string line;
while ((line = Console.ReadLine()) != null)
{
	var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0 || words[0].StartsWith("#")) continue;
	float Number(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
	switch (words[0])
	{
		case "wait": game.Wait(Number(1)); break;
		case "tap": if (!game.Tap(words[1])) Console.WriteLine($"(no {words[1]} on the screen)"); break;
		case "touch": game.Touch(Number(1), Number(2)); break;
		case "drag": game.Drag(360, 700, Number(1), 0); break;
		case "swipe": game.Swipe(words[1]); break;
		case "key": game.Key(KeyCode.Escape); break;
		default: Console.WriteLine($"(unknown command {words[0]})"); continue;
	}
	Console.WriteLine($"> {line.Trim()}");
	Console.WriteLine(game.Status());
	foreach (var error in System.Linq.Enumerable.Distinct(Engine.errors)) Console.WriteLine("error: " + string.Join(" ", System.Linq.Enumerable.Take(error.Split('\n'), 2)));
	Engine.errors.Clear();
	if (Application.quit) { Console.WriteLine("(the game quit)"); break; }
}

// The start: does Unity's part, the two scenes and the input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

Sprite[] lifesprite = { new("0 lives"), new("1 life"), new("2 lives") };
Engine.scenes =
[
    ("Menu", () => [new GameObject("Menu", "Untagged", new(0, 0, 0), new Mainmenu())]),
    ("Game", () =>
    {
        var image = new Image { sprite = new("3 lives") };
        var egg = new GameObject("Egg", "Untagged", new(0, 0, 0), new Egg(), new Collider2D(1, 1));
        return
        [
            new GameObject("Canvas", "Canvas", new(0, 0, 0), new Text { text = "Paper Count : 0" }, image, new Returnmenu()),
            new GameObject("Basket", "Player", new(0, -4, 0), new Basket(), new Collider2D(2, 1)),
            new GameObject("Ground", "ground", new(0, -6, 0), new Collider2D(40, 1)),
            new GameObject("EggSpawner", "Untagged", new(0, 0, 0), new EggSpawner { egg = egg }),
            new GameObject("UIManager", "Untagged", new(0, 0, 0), new UIManager { lifeimage = image, lifesprite = lifesprite }),
        ];
    }),
];
Engine.Load(0);
for (string line; (line = Console.ReadLine()) != null;)
{
    if (float.TryParse(line, out float x))
    {
        Input.horizontal = x;
    }
    // The loop runs over a snapshot copy, since a handler that loads a scene clears Engine.objects
    // partway through.
    Engine.objects.ToList().ForEach(o => Engine.Send(o, line));
    // 60 frames of 1/60 s make one second of game time per line.
    for (int i = 0; i < 60; i++)
    {
        Engine.Frame(1 / 60f);
    }
    Console.WriteLine(string.Join("  ", Engine.objects.Select(o => o.tag == "Canvas"
        ? $"{o.name} '{o.GetComponentInChildren<Text>().text}' {o.GetComponentInChildren<Image>().sprite.name}"
        : $"{o.name} ({o.transform.position.x:0.0}, {o.transform.position.y:0.0})")));
}

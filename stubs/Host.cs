// Plays Unity's part: sets the scene up, calls Start, then runs one Update for each argument with that arrow key held.
using System;
using UnityEngine;

var ground = new Ground { _groundSprite = new GameObject() };
var player = new Player();
player.components.Add(new Rigidbody2D());
ground.SendMessage("Start");
player.SendMessage("Start");
foreach (var tile in ground.transform.children)
    Console.WriteLine(tile.position);
foreach (var arg in args)
{
    Input.held = Enum.TryParse(arg + "Arrow", out KeyCode key) ? key : null;
    player.SendMessage("Update");
    Console.WriteLine($"{arg}: player velocity {player.GetComponent<Rigidbody2D>().velocity}");
}

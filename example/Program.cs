using System;
using System.Collections.Generic;
using UnityEngine;

// Does the game's part: asks each builder for a path and prints it. The first argument, if any,
// is the parameters string handed to the builders; it sets the fireballs' first rise.
string parameters = args.Length > 0 ? args[0] : "";
var source = new Vector3(0, 1, 0);
var destination = new Vector3(30, 1, 15);
int frames = 60;

Print("Ray", Ray_PathBuilder.Ray_PathBuilder.MakePath(source, destination, parameters, frames));
Print("Fireball", Fireball_PathBuilder.Fireball_PathBuilder.MakePath(source, destination, parameters, frames));
Print("Ray2", Ray2_PathBuilder.Ray2_PathBuilder.MakePath(source, destination, parameters, frames));
Print("Fireball2", Fireball2_PathBuilder.Fireball2_PathBuilder.MakePath(source, destination, parameters, frames));

static void Print(string name, List<Vector3> path)
{
    Console.WriteLine(name + ": " + path.Count + " points");
    foreach (var point in path)
        Console.WriteLine("  " + point);
}

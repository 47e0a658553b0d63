// The example: does the Unity player's part and prints what a player sees.
using System;
using UnityEngine;
using UnityEngine.UI;

var counter = new GameObject();
counter.AddComponent<Text>();
counter.AddComponent<Kama>();
var target = new GameObject();
new GameObject().AddComponent<escstuff>().obj = target;

GameObject Zone(float x) => new GameObject { transform = { position = new Vector3(x, 0, 0) } };
// Markers stay out of GameObject.Scene, so they get no Start or Update and are not counted; only
// the copies spawned from them run.
GameObject Marker() { var m = new GameObject(inScene: false); m.AddComponent<Destroy>(); return m; }
Zone(0).AddComponent<SonerA>().red = Marker();
var zone = Zone(5);
zone.AddComponent<SonerB>().blue = Marker();
Zone(10).AddComponent<SonerC>().green = Marker();
var player = new GameObject().AddComponent<Collider>();

foreach (var o in GameObject.Scene) o.SendMessage("Start");
for (int frame = 0; frame < 16; frame++)
{
    // The click at frame 1 (0.25s) makes target read as gone from that printed line on.
    Input.mouseButtonDown = frame == 1 ? 0 : null;
    Input.keyDown = frame == 4 ? KeyCode.C : null;
    // Only the zone at x=5 holds the player, from 0.75s, so the C press at 1.00s spawns one blue
    // copy, which is gone again by 3.00s.
    if (frame == 3) zone.SendMessage("OnTriggerEnter", player);
    if (frame == 15) zone.SendMessage("OnTriggerExit", player);
    foreach (var o in GameObject.Scene) o.SendMessage("Update");
    Console.WriteLine($"{Time.time:0.00}s {counter.GetComponent<Text>().text}, target {(target != null ? "there" : "gone")}, {GameObject.Scene.Count} objects");
    Time.time += 0.25f;
}

#:project ../src
// Does the host's part and no more: loads the plug-in, builds a floor and starts the expedition.
using ChainedPuzzles;
using GTFO.API;
using LevelGeneration;
using UnityEngine;

new SustainScanPentagonFix.Plugin().Load();
var floor = new Component();
foreach (var arg in args)
{
    var parts = arg.Split('=');
    var child = new Transform { name = parts[0] };
    if (parts.Length > 1)
        child.Parts.Add(new MeshRenderer { material = new Material { name = parts[1] } });
    floor.Parts.Add(new CP_Bioscan_Graphics { Parts = { child } });
}
Builder.CurrentFloor = floor;
EventAPI.StartExpedition();
foreach (var t in floor.GetComponentsInChildren<Transform>(true))
    Console.WriteLine($"{t.name}: {t.GetComponent<MeshRenderer>()?.material.Textures.ContainsKey("_Mask") == true}");

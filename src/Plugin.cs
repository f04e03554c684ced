/*
 * Each time an expedition starts, walks every scan graphics object on the current floor and gives
 * each zone mesh with a pentagon material a plain white "_Mask" texture.
 */
using BepInEx;
using BepInEx.Unity.IL2CPP;
using ChainedPuzzles;
using GTFO.API;
using HarmonyLib;
using LevelGeneration;
using System;
using System.Linq;
using UnityEngine;

namespace SustainScanPentagonFix
{
    [BepInPlugin("Mossfen.SustainScanPentagonFix", "SustainScanPentagonFix", "1.0.0")]
    public class Plugin : BasePlugin
    {
        public override void Load()
        {
            new Harmony("SustainScanFix").PatchAll();

            // Hooked to expedition start so the current floor is built when the search runs.
            EventAPI.OnExpeditionStarted += SustainScanFix;
        }
        public static void SustainScanFix()
        {
            // Passing true includes inactive objects, so scans that are not yet shown are still
            // covered.
            foreach (CP_Bioscan_Graphics component in Builder.CurrentFloor.GetComponentsInChildren<CP_Bioscan_Graphics>(true))
            {
                foreach (var t in component.GetComponentsInChildren<Transform>(true))
                {
                    if (t.name.ToLower().Contains("zone") && t.GetComponent<MeshRenderer>() != null && t.GetComponent<MeshRenderer>().material.name.ToLower().Contains("pentagon"))
                    {
                        // Reading .material gives this renderer its own material copy, so the
                        // change stays on this renderer.
                        t.GetComponent<MeshRenderer>().material.SetTexture("_Mask", Texture2D.whiteTexture);
                    }
                }
            }
        }
    }
}

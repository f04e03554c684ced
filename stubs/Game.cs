// Stand-in for BepInEx and the game with its Unity engine: only what the plug-in calls, and the
// game's call that starts an expedition.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Arguments are dropped here; BepInEx keeps them as GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }
}
namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}
namespace GTFO.API
{
    public static class EventAPI
    {
        public static event Action OnExpeditionStarted;
        public static void StartExpedition() => OnExpeditionStarted?.Invoke();
    }
}
namespace LevelGeneration
{
    public static class Builder
    {
        public static UnityEngine.Component CurrentFloor;
    }
}
namespace ChainedPuzzles
{
    public class CP_Bioscan_Graphics : UnityEngine.Component { }
}
namespace UnityEngine
{
    public class Object
    {
        public string name;
    }
    public class Component : Object
    {
        // Its object's other components, and its children's transforms.
        public List<Component> Parts = new();
        public T GetComponent<T>() => Parts.OfType<T>().FirstOrDefault();
        /// <summary>
        /// This stub ignores the flag; Unity skips inactive objects' components when it is false.
        /// </summary>
        public IEnumerable<T> GetComponentsInChildren<T>(bool includeInactive) =>
            new[] { this }.Concat(Parts.SelectMany(p => p.GetComponentsInChildren<Component>(includeInactive))).OfType<T>();
    }
    public class Transform : Component { }
    public class MeshRenderer : Component
    {
        public Material material;
    }
    public class Material : Object
    {
        public Dictionary<string, Texture2D> Textures = new();
        public void SetTexture(string name, Texture2D value) => Textures[name] = value;
    }
    public class Texture2D
    {
        public static Texture2D whiteTexture = new();
    }
}

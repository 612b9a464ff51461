// Stand-in for the BepInEx 5 plug-in loader: only the members that the plug-in calls.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// This stub keeps only the name; BepInEx's own attribute also keeps the GUID and version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { Name = name; }

        public string Name { get; }
    }

    public class BepInProcess : Attribute
    {
        public BepInProcess(string processName) { }
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin() =>
            Logger = new Logging.ManualLogSource(((BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin))).Name);

        protected Logging.ManualLogSource Logger { get; }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        readonly string sourceName;

        public ManualLogSource(string sourceName) { this.sourceName = sourceName; }

        public void LogInfo(object data) => Console.WriteLine($"[Info   :{sourceName}] {data}");
    }
}

/*
 * Registers a BepInEx plugin for the Lethal Company.exe process; Awake publishes its logger
 * through the static Log property and logs the loaded version.
 */
using BepInEx;

namespace WalletLib
{

    [BepInPlugin(MyPluginInfo.Id, MyPluginInfo.Name, MyPluginInfo.Version)]
    [BepInProcess("Lethal Company.exe")]
    public class Plugin : BaseUnityPlugin
    {
        internal static new BepInEx.Logging.ManualLogSource Log { get; private set; }

        private void Awake()
        {
            Plugin.Log = base.Logger;
            Plugin.Log.LogInfo("WalletLib " + MyPluginInfo.Version + " loaded");
        }
    }
}

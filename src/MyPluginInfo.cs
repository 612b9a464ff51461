/*
 * Compile-time identity constants that Plugin passes to its BepInPlugin attribute.
 */
namespace WalletLib
{
    internal static class MyPluginInfo
    {
        public const string Id         = "com.wallet.WalletLib";
        public const string Name       = "WalletLib";
        public const string Version    = "0.1.0";
    }
}

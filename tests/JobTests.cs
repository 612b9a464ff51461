/*
 * Checks with xUnit that the plug-in's Awake logs its load message and that pocketing an item
 * hides its screens while equipping shows them again. Screens go into private fields by
 * reflection, and each test builds its own objects.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using WalletLib;
using Xunit;

public class JobTests
{
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    // Sets a [SerializeField] screen as the engine's inspector would.
    static GameObject Screen(object item, string field)
    {
        var screen = new GameObject();
        item.GetType().GetField(field, Private).SetValue(item, screen);
        return screen;
    }

    [Fact]
    public void PluginAwakeLogsLoadMessage()
    {
        var output = new StringWriter();
        // The stub log source prints to the console, so redirecting it captures the message.
        Console.SetOut(output);
        typeof(Plugin).GetMethod("Awake", Private).Invoke(new Plugin(), null);
        Assert.Contains("WalletLib 0.1.0 loaded", output.ToString());
    }

    [Fact]
    public void SimpleItemHidesAndShowsItsScreen()
    {
        var item = new SimpleWarpCoreGrabbableObject();
        // New screens start active, so the first assert proves that pocketing changed the screen.
        var screen = Screen(item, "canvasRoot");
        item.PocketItem();
        Assert.False(screen.activeSelf);
        item.EquipItem();
        Assert.True(screen.activeSelf);
    }

    [Fact]
    public void AdvancedItemHidesAndShowsBothScreens()
    {
        var item = new AdvancedWarpCoreGrabbableObject();
        var first = Screen(item, "canvasRoot1");
        var second = Screen(item, "canvasRoot2");
        item.PocketItem();
        // The || fails the assert if either screen stays active.
        Assert.False(first.activeSelf || second.activeSelf);
        item.EquipItem();
        Assert.True(first.activeSelf && second.activeSelf);
    }
}

// Does the host's part: the loader loads the plug-in, the inspector sets the screens, the player pockets and equips.
using System;
using System.Reflection;
using UnityEngine;
using WalletLib;

const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
// Awake is non-public, so reflection invokes it, as the loader would.
typeof(Plugin).GetMethod("Awake", Private).Invoke(new Plugin(), null);

// Fills an item's private screen field as the inspector would; a wrong name makes GetField return
// null and the call throw.
GameObject Screen(object item, string field)
{
    var screen = new GameObject();
    item.GetType().GetField(field, Private).SetValue(item, screen);
    return screen;
}

var simple = new SimpleWarpCoreGrabbableObject();
var advanced = new AdvancedWarpCoreGrabbableObject();
// The order fixes the indexes printed below: 0 is the simple item's screen, 1 and 2 the advanced
// item's.
var screens = new[] { Screen(simple, "canvasRoot"), Screen(advanced, "canvasRoot1"), Screen(advanced, "canvasRoot2") };

foreach (var action in args)
{
    if (action == "pocket") { simple.PocketItem(); advanced.PocketItem(); }
    else if (action == "equip") { simple.EquipItem(); advanced.EquipItem(); }
    else
    {
        Console.WriteLine($"unknown action: {action}");
        // An unknown action ends the run with exit code 1, skipping any later actions.
        return 1;
    }
    Console.WriteLine($"{action}: screens show: simple {screens[0].activeSelf}, advanced {screens[1].activeSelf} {screens[2].activeSelf}");
}
return 0;

// Plays Unity's part: hands the controller its console, calls Awake, then Update once for each
// input line (see README.md), and prints the console's state.
using System;
using System.Linq;
using System.Reflection;
using Opencoding.Console;
using UnityEngine;

var flags = BindingFlags.Instance | BindingFlags.NonPublic;
var type = typeof(DebugConsoleController);
var console = new DebugConsole();
var controller = new DebugConsoleController();
type.GetField("debugConsole", flags).SetValue(controller, console);
type.GetMethod("Awake", flags).Invoke(controller, null);
var update = type.GetMethod("Update", flags);
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.StartsWith("!"))
    {
        DebugConsole.IsVisible = !DebugConsole.IsVisible;
    }
    Input.inputString = line;
    Input.touchCount = line.Count(character => character == '*');
    update.Invoke(controller, null);
    Console.WriteLine($"visible: {DebugConsole.IsVisible}, enabled: {console.enabled}");
}

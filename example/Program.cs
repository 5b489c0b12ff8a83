/*
 * Drives the game scene from standard input as a text console. It opens the scene and prints a
 * status line, then reads one command a line until input ends, printing the status line again
 * after each command, valid or not. call invokes a public method on a script of the named object
 * through reflection, down and up send pointer events to that object's handlers, and wait advances
 * the engine by game time.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// Opens the scene, then takes one command a line until the input ends:
//   call <object> <method> [int] | down <object> | up <object> | wait <seconds>
GameScene.Open();
ShowScreen();
string line;
while ((line = Console.ReadLine()) != null) {
    // RemoveEmptyEntries drops runs of spaces, so a blank line gives no words, command is null and
    // the line falls through to unknown command.
    string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
    string command = words.FirstOrDefault();
    if (command == "call" && words.Length >= 3) {
        Call(words[1..]);
    }
    else if ((command == "down" || command == "up") && words.Length >= 2) {
        // The remaining words are rejoined with single spaces, so "down Left Button" reaches the
        // object named Left Button.
        Press(command == "down", string.Join(" ", words[1..]));
    }
    else if (command == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) {
        Engine.Run(seconds);
    }
    else {
        Console.WriteLine("unknown command: " + line);
    }
    ShowScreen();
}


// call <object> <method> [int]: the object's name may hold spaces, so the method is the last word
// or the one before an int argument
static void Call(string[] words) {
    // For the words Left, Button, Foo, 3: the last word parses, so there is one argument, methodAt
    // is 4 - 1 - 1 = 2, the object is "Left Button" and the method is Foo.
    object[] arguments = int.TryParse(words[^1], out int number) ? new object[] { number } : new object[0];
    int methodAt = words.Length - 1 - arguments.Length;
    string objectName = string.Join(" ", words[..methodAt]);
    GameObject target = GameObject.Find(objectName);
    if (target == null) {
        Console.WriteLine("unknown object: " + objectName);
        return;
    }
    // Scripts are tried in the order they were added, and the first one with a public instance
    // method of that name and the same parameter count gets the call.
    foreach (MonoBehaviour behaviour in target.GetComponents<MonoBehaviour>()) {
        MethodInfo method = behaviour.GetType().GetMethod(words[methodAt], BindingFlags.Instance | BindingFlags.Public);
        if (method != null && method.GetParameters().Length == arguments.Length) {
            method.Invoke(behaviour, arguments);
            return;
        }
    }
    Console.WriteLine("unknown method: " + words[methodAt] + " on " + objectName);
}


static void Press(bool down, string objectName) {
    GameObject target = GameObject.Find(objectName);
    // An object that exists but has no pointer-down handler is reported as unknown too.
    if (target == null || target.GetComponent<IPointerDownHandler>() == null) {
        Console.WriteLine("unknown object: " + objectName);
    }
    else if (down) {
        target.GetComponent<IPointerDownHandler>().OnPointerDown(new PointerEventData());
    }
    else {
        target.GetComponent<IPointerUpHandler>().OnPointerUp(new PointerEventData());
    }
}


static void ShowScreen() {
    // Invariant culture keeps the decimal point in x, as in -1.50, and the four names are objects
    // that GameScene creates.
    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "screen: music icon \"{0}\", login icon \"{1}\", music {2}, player x {3:0.00}",
        GameObject.Find("Music Button").GetComponent<Image>().sprite.name,
        GameObject.Find("Login Button").GetComponent<Image>().sprite.name,
        GameObject.Find("Music").GetComponent<AudioSource>().isPlaying ? "playing" : "stopped",
        GameObject.Find("Player").transform.position.x));
}

// The example: does Unity's part for one ButtonUpdater.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Load does for a ButtonUpdater what Unity does: it writes the four private fields by
    /// reflection and only then sends Awake, so Awake finds the colours and images already set.
    /// </summary>
    public static ButtonUpdater Load(Color buttonColor, Color buttonActiveColor, Image action1Button, Image action2Button)
    {
        var updater = new ButtonUpdater();
        void Set(string name, object value)
        {
            typeof(ButtonUpdater).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(updater, value);
        }
        Set("buttonColor", buttonColor);
        Set("buttonActiveColor", buttonActiveColor);
        Set("action1Button", action1Button);
        Set("action2Button", action2Button);
        updater.SendMessage("Awake");
        return updater;
    }

    public static void Main()
    {
        Image action1Button = new(), action2Button = new();
        ButtonUpdater updater = Load(new(1, 1, 1, 1), new(0, 1, 0, 1), action1Button, action2Button);
        // Each line, such as "press Action1", triggers the action named by its second word: a
        // first word of "press" starts it, anything else cancels it.
        while (Console.ReadLine() is string line)
        {
            if (line != "")
            {
                InputAction.Trigger(line.Split(' ')[1], line.StartsWith("press"));
            }
            // An empty line triggers nothing and still prints both colours.
            Console.WriteLine((action1Button.color, action2Button.color));
        }
        // When input ends, ReadLine gives null and the loop stops, so OnDestroy runs once.
        updater.SendMessage("OnDestroy");
    }
}

// Stand-in for EventManager, the event library the settings screen listens through: a named event
// sends each listener's method to the listener's object while that object is alive.
using System.Collections.Generic;
using UnityEngine;

public class EventManager
{
    public static readonly EventManager instance = new EventManager();

    readonly Dictionary<string, List<KeyValuePair<GameObject, string>>> listeners = new Dictionary<string, List<KeyValuePair<GameObject, string>>>();

    public void addEventListener(string eventName, GameObject listener, string function)
    {
        if (!listeners.ContainsKey(eventName)) listeners[eventName] = new List<KeyValuePair<GameObject, string>>();
        listeners[eventName].Add(new KeyValuePair<GameObject, string>(listener, function));
    }

    public void dispatchEvent(string eventName)
    {
        if (!listeners.ContainsKey(eventName)) return;
        listeners[eventName].RemoveAll(l => l.Key.destroyed);
        foreach (KeyValuePair<GameObject, string> l in listeners[eventName].ToArray()) l.Key.SendMessage(l.Value);
    }
}

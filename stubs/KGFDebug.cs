// Stand-in for KGFDebug, the logging library the store writes to: each call is a log line.
using UnityEngine;

public static class KGFDebug
{
    public static void LogDebug(string message) { Debug.Log(message); }
    public static void LogDebug(string message, string category) { Debug.Log(category + ": " + message); }
}

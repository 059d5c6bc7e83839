// Stand-in for the Unity engine, with only the members src/ uses: it prints what it is asked to draw or do.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour { }
public class Transform { }
public class GUIText { public string text = ""; }
public class GUIStyle { public int fontSize; }
public enum KeyCode { None, Escape }
public record struct Rect(float x, float y, float width, float height);
public static class Screen { public static int width; public static int height; }
public static class SystemInfo { public static string deviceModel => Environment.MachineName; }

public static class Input
{
    // The key that the host pressed in this frame.
    public static KeyCode pressed;
    public static bool GetKeyDown(KeyCode key) => key == pressed;
}

public static class GUI
{
    // The text of the button that the host clicked in this frame.
    public static string clicked;
    public static bool Button(Rect position, string text, GUIStyle style) { Box(position, text, style); return text == clicked; }
    public static void Box(Rect position, string text, GUIStyle style) => Console.WriteLine(position + " font " + style.fontSize + " " + text);
}

public static class Application
{
    public static void Quit() => Console.WriteLine("Quit");
    public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
    public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
}

public static class PlayerPrefs
{
    // The saved scores, filled by the host.
    public static Dictionary<string, float> saved = new Dictionary<string, float>();
    public static float GetFloat(string key) => saved.GetValueOrDefault(key);
}

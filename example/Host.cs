// The start: plays the engine's and the scenes' part for the scripts of src/.
using System;
using UnityEngine;

public class Host
{
    public static void Main(string[] args)
    {
        GuiMenuButton menu = new GuiMenuButton { btnTexture = new GUIStyle() };
        avgScore score = new avgScore { textGUI = new GUIText(), best = true };
        // The first argument is the screen size, such as "1000x800" giving width 1000 and height
        // 800.
        string[] size = args[0].Split('x');
        Screen.width = int.Parse(size[0]);
        Screen.height = int.Parse(size[1]);
        // Saved scores are static, so clearing them keeps one run's values out of the next.
        PlayerPrefs.saved.Clear();
        menu.Start();
        for (int i = 1; i < args.Length; i++)
        {
            string[] pair = args[i].Split('=');
            // Text with one '=' sets a saved score; any other argument is a frame, its text the
            // clicked button.
            if (pair.Length == 2)
            {
                PlayerPrefs.saved[pair[0]] = float.Parse(pair[1]);
                continue;
            }
            Console.WriteLine("Frame: " + args[i]);
            GUI.clicked = args[i];
            Input.pressed = args[i] == "Escape" ? KeyCode.Escape : KeyCode.None;
            menu.Update();
            menu.OnGUI();
        }
        score.Start();
        Console.WriteLine(score.textGUI.text);
    }
}

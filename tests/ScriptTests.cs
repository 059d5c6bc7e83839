using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests that share the stand-in and the console run one at a time.
public class ScriptTests
{
    private static string Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        // Every Run swaps the process-wide console writer for a fresh one, so output holds only
        // that run.
        Console.SetOut(output);
        Host.Main(args);
        return output.ToString();
    }

    [Fact]
    public void MenuScalesToTheScreen()
    {
        string output = Run("1920x1080", "-");
        Assert.Contains("Rect { x = 768, y = 108, width = 480, height = 108 } font 64 Run Benchmark", output);
        Assert.Contains("Rect { x = 768, y = 270, width = 480, height = 108 } font 64 Play the game", output);
    }

    [Fact]
    public void RunBenchmarkLoadsTheLevelThenWaits()
    {
        string output = Run("1000x800", "Run Benchmark", "-");
        Assert.Contains("LoadLevel benchScene", output);
        Assert.Contains("Frame: -\nRect { x = 400, y = 80, width = 250, height = 80 } font 33 Please wait...\nAverage", output);
    }

    [Fact]
    public void PlayTheGameOpensTheStore()
    {
        Assert.Contains("OpenURL https://play.google.com/", Run("1000x800", "Play the game"));
    }

    [Fact]
    public void EscapeQuits()
    {
        // Only "Escape" sets the pressed key.
        Assert.DoesNotContain("Quit", Run("1000x800", "-"));
        Assert.Contains("Quit", Run("1000x800", "Escape"));
    }

    [Fact]
    public void ScoresShowOnlyWhenBestIsSet()
    {
        Assert.Contains("Average score:12.5 \nBest score:0 \nDevice:" + SystemInfo.deviceModel, Run("1000x800", "scoreAvg=12.5"));
        // best is left false here.
        avgScore score = new avgScore { textGUI = new GUIText { text = "unset" } };
        score.Start();
        Assert.Equal("unset", score.textGUI.text);
    }
}

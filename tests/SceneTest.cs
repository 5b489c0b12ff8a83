using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in and the game's singletons are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test as a new run of the game and reads what the stand-ins write.
/// </summary>
public abstract class SceneTest : IDisposable {
    private readonly TextWriter console = Console.Out;
    private readonly StringWriter output = new StringWriter();

    protected SceneTest() {
        Engine.Reset();
        AchievementsController.instance = null;
        MusicController.instance = null;
        PurchasesController.instance = null;
        Console.SetOut(output);
    }

    protected string Output => output.ToString();

    protected int Lines(string text) {
        return Output.Split('\n').Count(line => line.Contains(text));
    }

    protected static string Icon(string button) {
        return GameObject.Find(button).GetComponent<Image>().sprite.name;
    }

    protected static bool MusicPlays => GameObject.Find("Music").GetComponent<AudioSource>().isPlaying;

    protected static OptionsController Options => GameObject.Find("Options").GetComponent<OptionsController>();

    public void Dispose() {
        Console.SetOut(console);
    }
}

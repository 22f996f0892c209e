using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the example's commands on its scenes, as a user would, and keeps what the game writes.
/// </summary>
public abstract class GameTest
{
    protected readonly StringWriter console = new StringWriter();

    protected GameTest()
    {
        Engine.Out = console;
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
    }

    protected static void Run(params string[] lines)
    {
        foreach (var line in lines) Host.Run(line);
    }

    protected static GameObject Find(string name) => Engine.Objects.First(o => o.name == name);

    protected static bool Shown(string name) => Find(name).activeSelf;

    protected static GamePlayHud Hud => Object.FindObjectOfType<GamePlayHud>();

    protected int Ads => console.ToString().Split('\n').Count(line => line.StartsWith("Ad asked for"));
}

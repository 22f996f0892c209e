using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Does Unity's part for one command: set, load, wait, call or touch. Each command but set and wait
/// is followed by one frame, so that the scripts of a scene just loaded or an object just shown start.
/// </summary>
public static class Host
{
    static Host()
    {
        Engine.BuildScene = Scenes.Build;
    }

    public static void Run(string line)
    {
        Engine.Out.WriteLine("> " + line);
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var command = words.Length > 0 ? words[0] : "";
        if (command == "set" && words.Length == 3 && int.TryParse(words[2], out var value))
        {
            PlayerPrefs.SetInt(words[1], value);
        }
        else if (command == "load" && words.Length == 2)
        {
            if (Array.IndexOf(Scenes.Names, words[1]) < 0) Refuse("unknown scene: " + words[1]);
            else Then(() => SceneManager.LoadScene(words[1]));
        }
        else if (command == "wait" && words.Length == 2 && float.TryParse(words[1], out var seconds))
        {
            Engine.Run(seconds);
        }
        else if (command == "call" && words.Length == 2)
        {
            var hud = UnityEngine.Object.FindObjectOfType<GamePlayHud>();
            var method = typeof(GamePlayHud).GetMethod(words[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (hud == null) Refuse("no GamePlayHud in this scene");
            else if (method == null) Refuse("unknown method: " + words[1]);
            else Then(() => method.Invoke(hud, null));
        }
        else if (command == "touch" && words.Length >= 2 && words.Length <= 3)
        {
            // The player enters the trigger of the named object, or the object named second does.
            var target = GameObject.Find(words[1]);
            var other = (words.Length == 3 ? GameObject.Find(words[2]) : GameObject.FindGameObjectWithTag("Player"))?.GetComponent<Collider>();
            if (target == null || other == null) Refuse("no such shown object with a collider");
            else Then(() => Engine.Trigger(target, other));
        }
        else
        {
            Refuse("unknown command: " + line);
        }
    }

    static void Then(Action action)
    {
        action();
        Engine.Run(Engine.FrameSeconds);
    }

    static void Refuse(string why) => Engine.Out.WriteLine("refused: " + why);
}

/*
 * Builds each scene's objects in code when Engine.Load passes the scene name through the
 * BuildScene hook that Host sets. The menu scene gets nothing. The other two scenes first get the
 * HUD, sound, ads and tagged player, then either the level path with its zombie schedule or the
 * versus spawner. Fields are filled by reflection, so a new public GameObject, Text or Image field
 * of GamePlayHud gets its object without changes here.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds in code what each scene of the game holds, whenever the game or a command loads it.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Host refuses a load command for any name not in this list.
    /// </summary>
    public static readonly string[] Names = { "StandKillingZombies", "VsModeScene", "StandKillingMenu" };

    public static void Build(string name)
    {
        if (name == "StandKillingMenu") return;
        // Hud must run before Versus, which finds the player by its tag.
        Hud();
        if (name == "StandKillingZombies") Level();
        else Versus();
    }

    /// <summary>The HUD with every field set and its dialogs hidden, the sound, the ads and the player.</summary>
    static void Hud()
    {
        var hud = new GameObject("HUD").AddComponent<GamePlayHud>();
        foreach (var field in typeof(GamePlayHud).GetFields())
        {
            // Each field gets its own new object named after the field, so it can be found by that
            // name.
            if (field.FieldType == typeof(GameObject)) field.SetValue(hud, new GameObject(field.Name));
            if (field.FieldType == typeof(Text)) field.SetValue(hud, new GameObject(field.Name).AddComponent<Text>());
            if (field.FieldType == typeof(Image)) field.SetValue(hud, new GameObject(field.Name).AddComponent<Image>());
        }
        // These dialogs start hidden, so one is shown only once the game activates it.
        foreach (var dialog in new[] { hud.PauseDialog, hud.LevelComplete, hud.LevelFail, hud.rateUs, hud.Objectivedialog })
        {
            dialog.SetActive(false);
        }
        var sound = new GameObject("Sound") { tag = "Sound" };
        sound.AddComponent<AudioSource>();
        sound.AddComponent<SoundManager>().Sounds = new[] { new AudioClip("clip_0"), new AudioClip("clip_1"), new AudioClip("clip_2") };
        new GameObject("Ads").AddComponent<AdsCallingManager>();
        new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();
    }

    /// <summary>Three path stages, the last leading to a finish marker, and the selected level's zombies.</summary>
    static void Level()
    {
        var stages = Enumerable.Range(1, 3).Select(i => new GameObject("Stage" + i)).Append(new GameObject("Finish")).ToArray();
        // Each stage points to the next, so Stage3 leads to Finish.
        for (int i = 0; i < 3; i++) stages[i].AddComponent<FinalDestination>().NextPath = stages[i + 1];
        var zombies = new GameObject("Zombies");
        // Levels other than 2, 3 and 10 use ZombiesDelay, including the default 1 when no level is
        // set.
        MonoBehaviour schedule = PlayerPrefs.GetInt("Selected_level", 1) switch
        {
            2 => zombies.AddComponent<zombies_delay_2>(),
            3 => zombies.AddComponent<zombies_delay_3>(),
            10 => zombies.AddComponent<zombies_delay_L10>(),
            _ => zombies.AddComponent<ZombiesDelay>(),
        };
        // Every public field of the chosen schedule receives a new object with a collider, named
        // after the field.
        foreach (var field in schedule.GetType().GetFields())
        {
            var zombie = new GameObject(field.Name);
            zombie.AddComponent<Collider>();
            field.SetValue(schedule, zombie);
        }
    }

    /// <summary>Twelve hidden enemies, twelve start points, three hidden companions and their set-up.</summary>
    static void Versus()
    {
        var versus = new GameObject("Versus").AddComponent<EnemiesGen_PPvsMode>();
        versus.EnimiesSpawnArray = Hidden("enemy_", 12);
        versus.CompanionSpawnArray = Hidden("companion_", 3);
        versus.P_PosvsMod = Enumerable.Range(0, 12).Select(i => new GameObject("start_" + i)).ToArray();
        // Start points sit 10 apart along x, from 0 to 110, all at z 5.
        for (int i = 0; i < 12; i++) versus.P_PosvsMod[i].transform.position = new Vector3(10 * i, 0, 5);
        versus.PlayervsMod = GameObject.FindGameObjectWithTag("Player");
    }

    static GameObject[] Hidden(string name, int count)
    {
        var objects = Enumerable.Range(0, count).Select(i => new GameObject(name + i)).ToArray();
        foreach (var o in objects) o.SetActive(false);
        return objects;
    }
}

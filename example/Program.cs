/*
 * Runs the game from a console: Start registers each level builder under its name and loads
 * Level_0, then Main passes each input line to Command until a script calls Application.Quit or
 * input ends. Command does one of three things: it sets one frame's click or key input, turns a
 * wait into a count of fixed frames, or sends a touch between two tagged objects. It then steps
 * the loop and returns Show's listing of level name, GUI output and object positions.
 */
using System;
using System.Globalization;
using UnityEngine;

// Plays the Unity player's part: builds the levels from the scripts and runs them on typed commands.
public class Program
{
    public static void Main()
    {
        Program.Start();
        Console.Write(Program.Show());
        string line;
        while (!Application.quit && (line = Console.ReadLine()) != null)
        {
            Console.Write(Program.Command(line));
        }
    }

    public static void Start()
    {
        Application.quit = false;
        PlayerLoop.levels["Level_0"] = Program.Level_0;
        PlayerLoop.levels["Hakkinda"] = Program.Hakkinda;
        PlayerLoop.levels["Level_1"] = Program.Level_1;
        // Load destroys every existing object before building, so calling Start again discards
        // whatever level was running.
        PlayerLoop.Load("Level_0");
    }

    public static void Level_0()
    {
        new GameObject { tag = "Untagged" }.AddComponent<HomeMenu>();
    }

    public static void Hakkinda()
    {
        new GameObject { tag = "Untagged" }.AddComponent<hikaye>();
    }

    public static void Level_1()
    {
        // Touch commands find these objects by tag, and FindWithTag returns the first match, so
        // each tag here is given to one object only.
        GameObject player = new GameObject { tag = "Player" };
        GameObject diamond = new GameObject { tag = "SariElmas" };
        diamond.transform.position = new Vector3(4f, 0f, 0f);
        etkilesim2 interaction = player.AddComponent<etkilesim2>();
        interaction.tasi = player;
        interaction.selmas = diamond;
        player.AddComponent<DeathTrigger>().karakter = player;
        GameObject enemy = new GameObject { tag = "Enemy" };
        enemy.transform.position = new Vector3(8f, 0f, 0f);
        enemy.AddComponent<PatrolMover>();
        enemy.AddComponent<stomp>().yaratik = enemy;
        GameObject camera = new GameObject { tag = "MainCamera" };
        camera.transform.position = new Vector3(0f, 0f, -10f);
        camera.AddComponent<kameratakip>();
        new GameObject { tag = "OyuncuCAM" }.transform.position = new Vector3(2f, 1f, 0f);
        GameObject music = new GameObject { tag = "Muzik" };
        music.AddComponent<kameramusic>().audioObject = music;
        new GameObject { tag = "Mesaj" }.AddComponent<daktilo>().word = "Bilmeceyi çöz, çıkışı bul";
    }

    public static string Command(string line)
    {
        // A count of 2 keeps the rest of the line, spaces included, as one argument, so a button
        // text with spaces can still be clicked.
        string[] words = line.Split(' ', 2);
        string argument = words.Length > 1 ? words[1] : string.Empty;
        string[] tags = argument.Split(' ');
        int frames = 1;
        float seconds;
        if (words[0] == "click")
        {
            Input.click = argument;
        }
        else if (words[0] == "key")
        {
            Input.keyUp = argument;
        }
        else if (words[0] == "wait" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
        {
            // Example: wait 1 gives 1 / 0.02 = 50 frames; a negative wait gives zero or fewer, so
            // no frame runs and the state is only reprinted.
            frames = (int)Math.Round(seconds / PlayerLoop.step);
        }
        else if (words[0] == "touch" && tags.Length == 2)
        {
            GameObject touched = GameObject.FindWithTag(tags[0]);
            GameObject other = GameObject.FindWithTag(tags[1]);
            if (touched == null || other == null)
            {
                return "unknown tag: " + (touched == null ? tags[0] : tags[1]) + "\n";
            }
            PlayerLoop.Touch(touched, other);
        }
        else
        {
            // Also reached by a wait whose number does not parse or a touch without exactly two
            // tags; no frame runs.
            return "unknown command: " + line + "\n";
        }
        for (int i = 0; i < frames && !Application.quit; i++)
        {
            PlayerLoop.Frame();
        }
        return Program.Show();
    }

    public static string Show()
    {
        string text = Application.loadedLevelName + "\n";
        // Frame clears GUI.drawn first, so only the last frame's output is listed.
        foreach (string drawn in GUI.drawn)
        {
            text += "  " + drawn + "\n";
        }
        foreach (GameObject gameObject in PlayerLoop.objects)
        {
            Vector3 position = gameObject.transform.position;
            text += string.Format(CultureInfo.InvariantCulture, "  {0} ({1:0.00}, {2:0.00}, {3:0.00})\n", gameObject.tag, position.x, position.y, position.z);
        }
        return text;
    }
}

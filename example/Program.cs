// The start: does the engine's part for one round of the game. It builds the game scene's objects
// with the scripts wired as the inspector would, runs frames, and delivers the collisions, triggers
// and the Android side's rewarded-video callback as the engine and the device would.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static void Main()
    {
        // UTF-8 output, so non-ASCII text that the scripts put into Text components, such as the
        // label on the best score, prints as written.
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        // Set before any script wakes. The ad tests show that the bridge's requests reach the SDK
        // only on Android and print nothing on any other platform.
        Application.platform = RuntimePlatform.Android;
        // Make wakes each object as it is built, but Start waits for a frame, so one frame runs
        // before the first report.
        BuildScene();
        Engine.RunFrame(0.1f);
        Show("scene loaded");

        // There is no input here: the button's handler is called directly, and the next frame lets
        // the scripts react.
        Find<start>("Start").OnClick();
        Engine.RunFrame(0.1f);
        Show("start clicked");

        Collider ball = Find<Collider>("Ball");
        // Each side of a contact is told separately, as the engine would do it. The ring gets the
        // ball's collider, and the ball's scripts get the Perfect trigger's collider.
        Find<PointRing>("PointRing").gameObject.SendMessage("OnTriggerEnter", ball);
        ball.gameObject.SendMessage("OnTriggerEnter", Find<Collider>("Perfect"));
        Engine.RunFrame(0.1f);
        Show("through the point ring and the perfect trigger");
        // Leaving the trigger; the tests show this hides the perfect label again.
        ball.gameObject.SendMessage("OnTriggerExit", Find<Collider>("Perfect"));

        // The hit comes as a collision naming the Killer object, whose tag is killer, and the kill
        // script on the ball answers it.
        ball.gameObject.SendMessage("OnCollisionEnter", new Collision(GameObject.Find("Killer")));
        Show("hit the killer");
        // Eleven frames of 0.1. The ad test likewise waits eleven frames after a killer hit before
        // it expects the GameOver flag, and the gameplay test finds nine frames too few.
        for (int i = 0; i < 11; i++)
        {
            Engine.RunFrame(0.1f);
        }
        // The scene offers the continue for a rewarded video.
        Find<Paused>("Paused").gameoverads.gameObject.SetActive(true);
        Show("one second later");

        // The device's rewarded-video callback, delivered by name to the kept ad bridge. As the ad
        // test shows, it sets Restarted and reloads the scene. No frame is running, so every
        // object that is not kept is destroyed at once.
        GameObject.Find("SuperADSDK").SendMessage("VideoAdsCallBack");
        // Only kept objects survive the reload, so the host builds the scene again, as a scene
        // file would.
        BuildScene();
        Engine.RunFrame(0.1f);
        Show("rewarded video watched, scene loaded again");
    }

    /// <summary>
    /// Show and the steps above look objects up by these names, and only active ones are found.
    /// </summary>
    static void BuildScene()
    {
        Canvas menu = Make<Canvas>("Menu");
        Canvas help = Make<Canvas>("Help", active: false);
        Canvas gameOverAds = Make<Canvas>("GameOverAds", active: false);
        AudioSource music = Make<AudioSource>("Music");
        Make<Paused>("Paused", p => { p.gameoverads = gameOverAds; p.Menu = menu; });
        Make<start>("Start", s => { s.MenuCanvas = menu; s.Help = help; s.music = music; });
        Make<Levels>("Levels", l =>
        {
            // Each public field declared on Levels gets an empty object named after the field, so
            // a spawned level appears as that name plus (Clone).
            foreach (FieldInfo level in typeof(Levels).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                level.SetValue(l, new GameObject(level.Name));
            }
        });

        GameObject perfectLabel = new GameObject("PerfectLabel");
        perfectLabel.SetActive(false);
        GameObject wreck = new GameObject("Wreck");
        // Several scripts share the ball's object. Make keeps it inactive while they are added, so
        // none of them wakes before its fields are wired.
        Collider ball = Make<Collider>("Ball", c =>
        {
            c.gameObject.tag = "Player";
            kill kill = c.gameObject.AddComponent<kill>();
            kill.dead = Make<AudioSource>("DeadSound");
            kill.destroyed = wreck;
            kill.Player = c.gameObject;
            c.gameObject.AddComponent<LevelComplete>().LevelCompleteCanvas = Make<Canvas>("LevelComplete", active: false);
            c.gameObject.AddComponent<PerfectText>().text = perfectLabel;
        });
        Make<Collider>("PointRing", c => c.gameObject.AddComponent<PointRing>().LevelPointNumb = 5);
        Make<Collider>("Perfect", c => c.gameObject.tag = "Perfect");
        Make<Collider>("Killer", c => c.gameObject.tag = "killer");

        Make<Text>("Score", t =>
        {
            LevelPoints points = t.gameObject.AddComponent<LevelPoints>();
            points.NHS = Make<Text>("NewHiscore", active: false);
            points.NHSB = Make<ParticleSystem>("NewHiscoreBurst", active: false);
        });
        Make<Text>("Best", t => t.gameObject.AddComponent<HiScore>());
        Make<GameOver>("GameOver");
        Make<BackToMenu>("BackToMenu", b => b.MenuCanvas = menu);
        Make<AdController>("Admanager", a => a.AdButton = new GameObject("AdButton"));
    }

    /// <summary>
    /// An object with its first component, wired before it wakes, as a scene holds it.
    /// </summary>
    static T Make<T>(string name, Action<T> wire = null, bool active = true) where T : Component
    {
        GameObject go = new GameObject(name);
        // Inactive while the component is added, so AddComponent defers Awake. Without this, the
        // component would wake before wire sets its fields.
        go.SetActive(false);
        T component = go.AddComponent<T>();
        wire?.Invoke(component);
        // Awake runs here only when active is true. A hidden object's components wake on its first
        // SetActive(true).
        go.SetActive(active);
        return component;
    }

    static T Find<T>(string name)
    {
        // Find sees only active objects that are still in the scene, so a hidden or missing name
        // makes GetComponent throw.
        return GameObject.Find(name).GetComponent<T>();
    }

    static void Show(string step)
    {
        Console.WriteLine("> " + step);
        Console.WriteLine("  score " + Find<Text>("Score").text + ", best " + Find<Text>("Best").text
            + ", Count " + PlayerPrefs.GetInt("Count") + ", Hiscore " + PlayerPrefs.GetInt("Hiscore"));
        Console.WriteLine("  stop " + PlayerPrefs.GetInt("stop") + ", GameOver " + PlayerPrefs.GetInt("GameOver")
            + ", Restarted " + PlayerPrefs.GetInt("Restarted") + ", time scale " + Time.timeScale);
        Console.WriteLine("  shown:" + Shown("Menu", "Help", "GameOverAds", "Ball", "PerfectLabel", "NewHiscore", "LevelComplete"));
    }

    static string Shown(params string[] names)
    {
        string shown = "";
        foreach (string name in names)
        {
            if (GameObject.Find(name) != null)
            {
                shown += " " + name;
            }
        }
        return shown;
    }
}

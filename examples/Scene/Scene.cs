// The engine's part: builds the scene in code, sends the scripts the messages the engine sends them
// (Awake, Start, Update, OnGUI and the mouse messages) and feeds them input from standard input, a
// command a line. After each command it prints what a player would see.
using System;
using System.Linq;
using UnityEngine;

public static class Scene
{
    /// <summary>
    /// Tags of the flame and smoke objects, each made with only a Renderer; Make gives each the tag
    /// of its name, so a lookup by tag finds it.
    /// </summary>
    static readonly string[] effects = { "Flame", "LeftFlame", "RightFlame", "NOS", "NOS2", "NOS3", "NOS4", "FRSmoke", "FLSmoke", "RRSmoke", "RLSmoke" };

    public static void Main()
    {
        Load();
        Show();
        string line;
        // The loop ends once something calls Application.Quit or standard input runs out.
        while (!Application.quitting && (line = Console.ReadLine()) != null)
        {
            try
            {
                // FormatException comes from a number that does not parse, and
                // IndexOutOfRangeException from a missing argument, as in "frames" alone. Any
                // other exception is not caught here and ends the program.
                Run(line);
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
            {
                Console.WriteLine("bad command: " + line);
            }
            // The state is printed after every line, a bad one included.
            Show();
        }
    }

    // An object named and tagged as given, with its components; Awake runs as each is added.
    static GameObject Make(string name, params Component[] components)
    {
        GameObject go = new GameObject(name);
        go.tag = name;
        // Components go on in the order given, so when a later component's Awake runs, the earlier
        // ones are already attached to the object.
        foreach (Component c in components)
        {
            go.AddComponent(c);
        }
        return go;
    }

    static AudioSource Sound()
    {
        return new AudioSource { clip = new AudioClip() };
    }

    // Loads the scene on a 1920 x 1080 screen at 60 frames a second: the objects not kept by
    // DontDestroyOnLoad go, the scene is built anew, and Start runs on what was built.
    public static void Load()
    {
        Screen.width = 1920;
        Screen.height = 1080;
        Time.deltaTime = 1f / 60;
        // Destroy removes from live, so the loop walks a copy.
        foreach (GameObject go in GameObject.live.ToArray())
        {
            if (!go.dontDestroyOnLoad)
                UnityEngine.Object.Destroy(go);
        }
        // Counts the objects that survived. The loop that sends Start skips that many, because
        // live keeps the order of making and every new object is added after them.
        int kept = GameObject.live.Count;
        AudioSource music = Sound(), brake = Sound(), nos = Sound(), engine = Sound(), door = Sound(), silencer = Sound(), siren = Sound();
        // Play On Awake
        music.Play();
        Make("AnimateTiledTexture", new AnimateTiledTexture(), new Renderer());
        Make("TyreRotate", new TyreRotate());
        // The bike is made inside the argument list, so it exists, and stands in live, before
        // MouseOrbit.
        Make("MouseOrbit", new MouseOrbit { target = Make("Oscillatorbike", new Oscillatorbike()).transform });
        Make("myCompass", new myCompass());
        foreach (string tag in effects)
        {
            Make(tag, new Renderer());
        }
        Make("general", music, new general { audio = music, btnTexture = new Texture() });
        Make("BrakeTouch", brake, new BrakeTouch { audio = brake, plight = Make("BrakeLight"), smoke = Make("BrakeSmoke") });
        Make("NOSTouch", nos, new NOSTouch { audio = nos });
        Make("TruckSimpleSound", engine, new TruckSimpleSound { audio = engine });
        Make("SirenTouch1", new SirenTouch1 { light1 = Make("SirenLight") });
        Make("Sirenpolice", Sound(), new Sirenpolice { light1 = Make("PoliceLight1"), light2 = Make("PoliceLight2"), light3 = Make("PoliceLight3"), light4 = Make("PoliceLight4") });
        Make("Sirenpolice1", Sound(), new Sirenpolice1 { light1 = Make("Police1Light1"), light2 = Make("Police1Light2") });
        Make("horn", Sound(), new horn());
        Make("doorTouch", door, new doorTouch { audio = door });
        Make("headlightTouch", new headlightTouch());
        Make("silencerTouch", silencer, new silencerTouch { audio = silencer });
        Make("sirenTouch", siren, new sirenTouch { audio = siren });
        Make("VibrationTouch", new VibrationTouch());
        Make("ViberTestManager", new ViberTestManager());
        Make("BannerPrefab", new BannerAdds { AdvertisemenRules = new[]{ BannerAdds.Rules.ALIGN_PARENT_BOTTOM } });
        Make("clickToShowBanner", new clickToShowBanner(), new GUIText());
        Make("clickToHideBanner", new clickToHideBanner());
        Make("clickToShowMargin", new clickToShowMargin());
        Make("clickToShowMarginAndThenAlign", new clickToShowMarginAndThenAlign());
        Make("clickToShowRules", new clickToShowRules());
        Make("InterstitialPrefab", new InterstitialAds());
        Make("clicktoloadinterstitial", new clicktoloadinterstitial());
        Make("ShowInitAds", new ShowInitAds());
        // On a reload, a kept BannerPrefab still comes before the new one in live, so Find returns
        // the kept object. The copy guards against Start making or destroying objects while the
        // loop runs.
        foreach (GameObject go in GameObject.live.Skip(kept).ToArray())
        {
            go.SendMessage("Start");
        }
    }

    // One frame: Update on every active object, then OnGUI.
    static void Frame()
    {
        // The clock moves before any script runs, so the first frame's Update already sees
        // Time.time equal to 1/60.
        Time.time += Time.deltaTime;
        foreach (string message in new[]{ "Update", "OnGUI" })
        {
            // The active objects are collected again for each message, so an object deactivated
            // during Update gets no OnGUI in the same frame.
            foreach (GameObject go in GameObject.live.Where(go => go.activeSelf).ToArray())
            {
                go.SendMessage(message);
            }
        }
    }

    public static void Run(string line)
    {
        // Runs of spaces are ignored, and an empty line leaves command empty, which falls to
        // "unknown command".
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.Length > 0 ? words[0] : "";
        GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
        if ((command == "tap" || command == "release") && target == null)
        {
            // Prints the rest of the line, so "tap" alone prints "no object " with nothing after
            // it.
            Console.WriteLine("no object " + line.Substring(command.Length).Trim());
            return;
        }
        switch (command)
        {
            case "tap":
                // Button 0 stays down through the handlers and the frame that follows, so both
                // OnMouseDown and Update see the press.
                Input.buttonDown = 0;
                target.SendMessage("OnMouseEnter");
                target.SendMessage("OnMouseDown");
                Frame();
                break;
            case "release":
                target.SendMessage("OnMouseUp");
                target.SendMessage("OnMouseExit");
                Frame();
                break;
            case "frames":
                // A count of zero or less runs no frame.
                for (int n = int.Parse(words[1]); n > 0; n--)
                {
                    Frame();
                }
                break;
            case "back":
                Input.keyDown = KeyCode.Escape;
                Frame();
                break;
            case "drag":
                Input.touches = new[]{ new Touch { phase = TouchPhase.Moved } };
                Input.axes["Mouse X"] = float.Parse(words[1]);
                Input.axes["Mouse Y"] = float.Parse(words[2]);
                Frame();
                break;
            case "heading":
                // No frame runs here, and the heading is not reset, so it holds for every later
                // frame.
                Input.compass.magneticHeading = float.Parse(words[1]);
                break;
            case "click":
                GUI.click = new Vector2(float.Parse(words[1]), float.Parse(words[2]));
                Frame();
                break;
            case "reload":
                Load();
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
        // Input lasts one frame.
        Input.buttonDown = -1;
        Input.keyDown = KeyCode.None;
        Input.touches = new Touch[0];
        // With the axes cleared, GetAxis gives 0 for every name until the next drag.
        Input.axes.Clear();
        GUI.click = null;
    }

    public static bool Shown(GameObject go)
    {
        // A missing renderer tests false, so an object with no Renderer counts as shown whenever
        // it is active.
        return go.activeSelf && (!go.renderer || go.renderer.enabled);
    }

    public static bool Playing(GameObject go)
    {
        return go.GetComponent<AudioSource>() && go.GetComponent<AudioSource>().isPlaying;
    }

    static string Names(Func<GameObject, bool> which)
    {
        return string.Join(" ", GameObject.live.Where(which).Select(go => go.name));
    }

    static void Show()
    {
        Transform camera = GameObject.Find("MouseOrbit").transform;
        // The speed is printed with at most three decimals, so 0.09 prints as "0.09".
        Console.WriteLine("speed " + general.scrollSpeed.ToString("0.###") + ", label \"" + general.labelText + "\"");
        Console.WriteLine("shown: " + Names(Shown));
        Console.WriteLine("sounds: " + Names(Playing));
        Console.WriteLine("road offset " + GameObject.Find("AnimateTiledTexture").renderer.material.GetTextureOffset("_MainTex")
            + ", tyre turned " + GameObject.Find("TyreRotate").transform.eulerAngles
            + ", bike at " + GameObject.Find("Oscillatorbike").transform.position
            + ", camera at " + camera.position + " turned " + camera.eulerAngles
            + ", compass turned " + GameObject.Find("myCompass").transform.eulerAngles);
        Console.WriteLine("banner text: " + GameObject.Find("clickToShowBanner").GetComponent<GUIText>().text);
    }
}

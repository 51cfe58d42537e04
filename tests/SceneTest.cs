using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from the example scene, freshly loaded with the statics set back as at start.
/// </summary>
public abstract class SceneTest
{
    protected static readonly FieldInfo viber = typeof(vibertest).GetField("jo", BindingFlags.NonPublic | BindingFlags.Static);
    protected readonly StringWriter output = new StringWriter();

    protected SceneTest()
    {
        Time.time = 0f;
        general.scrollSpeed = 0.1f;
        general.labelText = "";
        general.b1down = false;
        BrakeTouch.mouseDown = false;
        NOSTouch.mouseDown = false;
        TruckSimpleSound.bgPlay = true;
        VibrationTouch.vibrate = false;
        typeof(BannerAdds).GetField("created", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        viber.SetValue(null, null);
        GameObject.live.Clear();
        AndroidJavaObject.calls.Clear();
        Application.quitting = false;
        Input.buttonDown = -1;
        System.Console.SetOut(output);
        Scene.Load();
    }

    protected static void Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Scene.Run(command);
        }
    }

    protected static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    protected static bool Shown(string name)
    {
        return Scene.Shown(Find(name));
    }

    protected static bool Playing(string name)
    {
        return Scene.Playing(Find(name));
    }

    // The calls made on the Java vibrator.
    protected static string[] Viber()
    {
        return AndroidJavaObject.calls.Where(c => c.Contains("vibertest")).ToArray();
    }
}

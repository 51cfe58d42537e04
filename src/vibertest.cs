using UnityEngine;

/// <summary>
/// Vibrator bridge shared by every script that vibrates. Only the first Instantiate creates the Java
/// object.
/// </summary>
public static class vibertest
{
    private static AndroidJavaObject jo;

    public static void Instantiate()
    {
        // Several Start methods call this, and the first object is kept.
        if (jo == null)
        {
            jo = new AndroidJavaObject("org.purepush.vibertest.viber", new object[0]);
        }
    }

    public static void EnableViber(int id)
    {
        if (jo != null)
        {
            jo.Call("EnableViber", new object[]{ id });
        }
        else
        {
            UnityEngine.Debug.LogError("Null");
        }
    }

    public static void DisableViber()
    {
        if (jo != null)
        {
            jo.Call("DisableViber", new object[0]);
        }
        else
        {
            UnityEngine.Debug.LogError("Null");
        }
    }
}

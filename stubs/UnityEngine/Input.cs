// Stand-in for the Unity engine's API: time, screen, input, the GUI, the log and the application.
// The engine's part sets their values for each frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public static class Screen
    {
        public static int width, height;
    }

    public enum KeyCode
    {
        None,
        Escape
    }

    public enum TouchPhase
    {
        Began,
        Moved
    }

    public struct Touch
    {
        public TouchPhase phase;
    }

    public class Compass
    {
        public float magneticHeading;
    }

    public static class Input
    {
        // The mouse button pressed in this frame, or -1, and the key pressed in this frame.
        public static int buttonDown = -1;
        public static KeyCode keyDown;
        public static Touch[] touches = new Touch[0];
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static readonly Compass compass = new Compass();

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == buttonDown;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return key == keyDown;
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static float GetAxis(string axisName)
        {
            float value;
            axes.TryGetValue(axisName, out value);
            return value;
        }
    }

    public static class GUI
    {
        // The point clicked in this frame, in GUI coordinates (origin top left), or null.
        public static Vector2? click;

        public static bool Button(Rect position, string text)
        {
            return click.HasValue && position.Contains(click.Value);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("error: " + message);
        }
    }

    public static class Application
    {
        // Set by Quit, for the engine's part to end.
        public static bool quitting;

        public static void Quit()
        {
            quitting = true;
        }
    }
}

// Stand-in for Unity's Android Java bridge and the Java plug-ins behind it (the ad network and the
// vibrator): no Java runs here. Each object made and each call is recorded and printed as a line.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        // "new CLASS(ARGS)" and "CLASS.METHOD(ARGS)", in the order they happened.
        public static readonly List<string> calls = new List<string>();
        private readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Record("new " + className, args);
        }

        public void Call(string methodName, params object[] args)
        {
            Record(className + "." + methodName, args);
        }

        static void Record(string what, object[] args)
        {
            string line = what + "(" + string.Join(", ", args.Select(Show)) + ")";
            calls.Add(line);
            Console.WriteLine("java: " + line);
        }

        static string Show(object arg)
        {
            if (arg is string)
                return "\"" + arg + "\"";
            if (arg is bool)
                return (bool)arg ? "true" : "false";
            if (arg is int[])
                return "[" + string.Join(", ", (int[])arg) + "]";
            return arg.ToString();
        }
    }
}

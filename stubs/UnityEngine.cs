// Stand-in for the Unity engine: only the members this project uses.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public bool enabled = true;
    }

    public class SerializeField : Attribute
    {
    }

    public static class Input
    {
        public static string inputString = "";
        public static int touchCount;
    }
}

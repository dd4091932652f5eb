// Replacement for the Opencoding debug console: only the members this project uses.
using UnityEngine;

namespace Opencoding.Console
{
    public class DebugConsole : MonoBehaviour
    {
        public static bool IsVisible;
        public Settings Settings = new Settings();
        public TouchDetector CustomTouchDetector = new TouchDetector();
    }

    public class Settings
    {
        public char[] OpenAndCloseKeys = { '`', '~' };
    }

    public class TouchDetector
    {
        private bool _fingersDown;

        public bool Update()
        {
            var wasDown = _fingersDown;
            _fingersDown = Input.touchCount >= 3;
            return _fingersDown && !wasDown;
        }
    }
}

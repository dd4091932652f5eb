/*
 * Toggles a debug console from typed keys or a custom touch detector, and mirrors outside changes
 * to the static visibility flag onto the component's enabled state.
 */
using Opencoding.Console;
using UnityEngine;

public class DebugConsoleController : MonoBehaviour
{
    [SerializeField]
    private DebugConsole debugConsole;

    private bool _visible;
    private Settings _settings;

    private void Awake()
    {
        _visible = DebugConsole.IsVisible;
        _settings = debugConsole.Settings;
    }

    private void Update()
    {
        var inputString = Input.inputString;
        // The first open/close key found in this frame's typed characters toggles once and
        // returns, skipping the touch and sync checks.
        for (int i = 0; i < _settings.OpenAndCloseKeys.Length; i++)
        {
            var key = _settings.OpenAndCloseKeys[i];
            for (int j = 0; j < inputString.Length; j++)
            {
                if(inputString[j] == key)
                {
                    ChangeState();
                    return;
                }
            }
        }

        if(debugConsole.CustomTouchDetector != null && debugConsole.CustomTouchDetector.Update())
        {
            ChangeState();
            return;
        }

        // Visibility changed elsewhere, so only the local flag and enabled state follow it.
        if (DebugConsole.IsVisible != _visible)
        {
            SetOppositeState();
        }
    }

    public void ChangeState()
    {
        SetOppositeState();
        // Writing back keeps Update's sync check from flipping the state again.
        DebugConsole.IsVisible = _visible;
    }

    private void SetOppositeState()
    {
        _visible = !_visible;
        this.debugConsole.enabled = _visible;
    }
}

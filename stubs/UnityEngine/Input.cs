// Stand-in for the Unity engine (UnityEngine.dll is not on this machine): Input (fed by PlayerLoop) and KeyCode with Unity's numbers.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>(), held = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        internal static bool[] mouse = new bool[3], mouseDown = new bool[3];
        internal static float scroll;

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        public static bool GetMouseButton(int button) { return mouse[button]; }

        public static bool anyKey { get { return held.Count > 0 || Array.IndexOf(mouse, true) >= 0; } }
        public static bool anyKeyDown { get { return down.Count > 0 || Array.IndexOf(mouseDown, true) >= 0; } }
        public static Vector3 mousePosition { get { return PlayerLoop.MousePosition; } }

        // The project's input settings: button "Point" is the left mouse button.
        public static bool GetButtonDown(string buttonName)
        {
            if (buttonName != "Point") throw new ArgumentException("Input Button " + buttonName + " is not setup.");
            return mouseDown[0];
        }

        public static float GetAxis(string axisName)
        {
            if (axisName != "Mouse ScrollWheel") throw new ArgumentException("Input Axis " + axisName + " is not setup.");
            return scroll;
        }
    }

    /// <summary>
    /// Only a subset of Unity's key codes is declared in this stub.
    /// </summary>
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127, UpArrow = 273, DownArrow, RightArrow, LeftArrow
    }
}

// Console host standing in for Unity's player: typed commands become input and frames; the console's lines are collapsed as Unity's Collapse does.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static partial class Host
{
    const string Usage = "usage: key NAME | click X Z | hold BUTTON SECONDS | scroll N | wait SECONDS | show | quit";
    /// <summary>
    /// Clone names that Show also looks up with GameObject.Find after walking the roots, so objects
    /// spawned at run time are listed; only the first object of each name is reached, with its
    /// children.
    /// </summary>
    static readonly string[] Spawned = { "Sparkles(Clone)", "Smoke(Clone)", "Boulet_scie(Clone)", "BrutalDeath(Clone)" };
    static readonly List<GameObject> roots = new List<GameObject>(); // every scene root the build list made
    /// <summary>
    /// Collapse state shared by Print and Flush: the pending line (null when nothing is pending)
    /// and how many times in a row it came.
    /// </summary>
    static string last;
    static int count;

    /// <summary>
    /// Hooks the engine's output into Print before anything can log, then rebuilds the four-entry
    /// scene list; Program checks --level against Scenes.Count, so this runs before
    /// PlayerLoop.Start.
    /// </summary>
    public static void Setup()
    {
        PlayerLoop.Output = Print;
        roots.Clear();
        last = null;
        Prefabs();
        PlayerLoop.Scenes.Clear();
        Action[] build = { Menu, () => Meadow(1), () => Yard(2), Win };
        for (int i = 0; i < build.Length; i++)
        {
            // A copy made for each pass, because the lambdas would otherwise share i, see 4 once
            // the loop ends and index past build.
            int n = i;
            PlayerLoop.Scenes.Add(() => { Print("[level] " + n); build[n](); });
        }
    }

    // One command line; false once the session is over (quit, end of the game).
    public static bool Run(string line)
    {
        // Null separators split on any whitespace and empty entries are dropped, so "  wait   1 "
        // gives ["wait", "1"].
        string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        float a = 0, b = 0;
        // one holds only for exactly one numeric argument and two for exactly two; a and b stay 0
        // when parsing is skipped.
        bool one = w.Length == 2 && Num(w[1], out a), two = w.Length == 3 && Num(w[1], out a) && Num(w[2], out b);
        KeyCode key;
        if (w.Length == 0) { }
        else if (w[0] == "quit" && w.Length == 1) return false;
        else if (w[0] == "show" && w.Length == 1) Show();
        else if (w[0] == "wait" && one) Frames(a);
        else if (w[0] == "key" && w.Length == 2 && char.IsLetter(w[1][0]) && Enum.TryParse(w[1], true, out key) && Enum.IsDefined(key))
        {
            // The test above wants a letter first because Enum.TryParse also accepts numbers such
            // as "97"; IsDefined rejects values with no named key.
            PlayerLoop.Key(key);
            Frames(0.04f); // the frame it goes down, the frame it comes up
        }
        else if (w[0] == "click" && two)
        {
            if (Camera.main == null) Print("no main camera");
            else
            {
                // The ground point (a, 0, b) is turned into a screen position, then button 0 is
                // held for one frame's time.
                PlayerLoop.MousePosition = Camera.main.WorldToScreenPoint(new Vector3(a, 0, b));
                Hold(0, Time.deltaTime);
            }
        }
        else if (w[0] == "hold" && two && (a == 0 || a == 1 || a == 2)) Hold((int)a, b);
        else if (w[0] == "scroll" && one)
            for (int i = 0; i < Math.Abs((int)a) && !PlayerLoop.Quitting; i++)
            {
                // One frame per notch: "scroll -3" gives three frames at -0.1; the count is
                // truncated, so 2.7 gives two.
                PlayerLoop.Scroll = Math.Sign(a) * 0.1f; // one notch of the wheel a frame
                Frames(Time.deltaTime);
            }
        else Print(Usage);
        // Writes what this command left pending, so an identical line from the next command is
        // counted afresh.
        Flush();
        return !PlayerLoop.Quitting;
    }

    static bool Num(string s, out float f) { return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out f); }

    static void Hold(int button, float seconds)
    {
        PlayerLoop.Mouse(button, true);
        Frames(seconds);
        PlayerLoop.Mouse(button, false);
        Frames(Time.deltaTime);
    }

    static void Frames(float seconds)
    {
        // The frame count is seconds / deltaTime rounded to even: at a deltaTime of 0.5, 1.25 s
        // gives 2.5 and so 2 frames; zero or negative runs none, and a quit stops early.
        for (int n = (int)Math.Round(seconds / Time.deltaTime); n > 0 && !PlayerLoop.Quitting; n--) PlayerLoop.Frame();
    }

    // Unity console's Collapse: identical consecutive lines once, with their count.
    static void Print(string line)
    {
        // A repeat only bumps count; the line is written when a different one arrives or Flush
        // runs.
        if (line == last) { count++; return; }
        Flush();
        last = line;
        count = 1;
    }

    public static void Flush()
    {
        if (last != null) Console.WriteLine(count > 1 ? last + " (x" + count + ")" : last);
        last = null;
    }

    /// <summary>
    /// The pending line is flushed first so it prints before the dump; seen stops a root or clone
    /// already printed, itself or as a child, from printing again.
    /// </summary>
    static void Show()
    {
        Flush();
        Console.WriteLine("level " + Application.loadedLevel + ", time " + F(Time.time));
        var seen = new List<GameObject>();
        foreach (var go in roots)
            if (go != null && !seen.Contains(go)) Show(go.transform, "", seen);
        foreach (var name in Spawned)
        {
            var go = GameObject.Find(name); // the first of each kind
            if (go != null && !seen.Contains(go)) Show(go.transform, "", seen);
        }
    }

    static void Show(Transform t, string indent, List<GameObject> seen)
    {
        var go = t.gameObject;
        seen.Add(go);
        string s = indent + go.name;
        // Position shows for roots and where it differs from the parent's; Vector3 == counts
        // points within about 1e-5 as equal.
        if (t.parent == null || t.position != t.parent.position) s += " " + V(t.position);
        if (go.tag != "Untagged") s += " #" + go.tag;
        var player = go.GetComponent<IPlayer>();
        if (player != null) s += " " + player.getState() + " facing " + Mathf.RoundToInt(t.eulerAngles.y);
        var gm = go.GetComponent<GameManager>();
        if (gm != null) s += " rescued " + gm._RescuedSheep + " of " + gm.getRescue();
        var r = go.GetComponent<Renderer>();
        if (r != null) s += r.enabled ? " shown" : " hidden";
        var cam = go.GetComponent<Camera>();
        if (cam != null) s += " fov " + F(cam.fieldOfView);
        // Uses r from above: a Field object is expected to carry a Renderer whose material has
        // these two properties.
        if (go.GetComponent<Field>() != null)
            s += " _OceanRadiusSqr " + F(r.material.GetFloat("_OceanRadiusSqr")) + " _OceanCenterPosWorld " + r.material.GetVector("_OceanCenterPosWorld");
        var image = go.GetComponent<Image>();
        if (image != null) s += image.enabled ? " on" : " off";
        var text = go.GetComponent<Text>();
        if (text != null) s += " \"" + text.text + "\"";
        // Past 8 children only their count is printed and they are not walked.
        if (t.childCount > 8) s += " +" + t.childCount + " children";
        Console.WriteLine(s);
        if (t.childCount <= 8)
            for (int i = 0; i < t.childCount; i++) Show(t.GetChild(i), indent + "  ", seen);
    }

    /// <summary>
    /// Two decimals, invariant culture; -0.001 would give "-0.00", which is shown as "0.00".
    /// </summary>
    static string F(float f) { string s = f.ToString("0.00", CultureInfo.InvariantCulture); return s == "-0.00" ? "0.00" : s; }
    static string V(Vector3 v) { return "(" + F(v.x) + ", " + F(v.y) + ", " + F(v.z) + ")"; }
}

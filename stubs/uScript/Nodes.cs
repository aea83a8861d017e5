// Replacement for the uScript runtime (an outside asset): the flow nodes the graphs use (input filter, tag test, bool, delay, level load, quit).
using System;
using UnityEngine;

public class uScriptAct_OnInputEventFilter : uScriptLogic
{
    public bool KeyDown { get; private set; }

    public void In(KeyCode key)
    {
        KeyDown = Input.GetKeyDown(key);
    }
}

public class uScriptCon_GameObjectHasTag : uScriptLogic
{
    public bool HasAllTags { get; private set; }

    public void In(GameObject go, string[] tags)
    {
        HasAllTags = go != null && Array.TrueForAll(tags, tag => go.tag == tag);
    }
}

public class uScriptAct_SetBool : uScriptLogic
{
    public void True(out bool target) { target = true; }
    public void False(out bool target) { target = false; }
}

// Driven by the graph: In starts it, DrivenDelay() each Update counts Time.deltaTime down.
public class uScriptAct_Delay : uScriptLogic
{
    const float Epsilon = 1e-4f; // absorbs the float drift of summed frame times
    public bool AfterDelay { get; private set; }
    float m_Left;
    bool m_SingleFrame, m_Running;

    public void In(float duration, bool singleFrame)
    {
        m_Left = duration;
        m_SingleFrame = singleFrame;
        m_Running = true;
        AfterDelay = false;
    }

    public void Stop(float duration, bool singleFrame)
    {
        m_Running = false;
        AfterDelay = false;
    }

    // true while running and in the frame it ends (AfterDelay then true); false afterwards
    public bool DrivenDelay()
    {
        AfterDelay = false;
        if (!m_Running) return false;
        m_Left -= Time.deltaTime;
        if (m_SingleFrame || m_Left <= Epsilon)
        {
            m_Running = false;
            AfterDelay = true;
        }
        return true;
    }
}

public class uScriptAct_LoadLevelByIndex : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);
    public event uScriptEventHandler Loaded;
    int m_Index = -1;
    float m_AskedAt;

    // every graph here asks for a blocking load that replaces the scene: Application.LoadLevel
    public void In(int index, bool destroyOtherObjects, bool blockUntilLoaded)
    {
        Application.LoadLevel(index);
        m_Index = index;
        m_AskedAt = Time.time;
    }

    // the load happens at the end of the frame it was asked in; a graph that survives it hears Loaded
    public void Update()
    {
        if (m_Index < 0 || Time.time <= m_AskedAt || Application.loadedLevel != m_Index) return;
        m_Index = -1;
        Loaded?.Invoke(this, EventArgs.Empty);
    }
}

public class uScriptAct_Quit : uScriptLogic
{
    public void In()
    {
        Application.Quit();
    }
}

// Replacement for the uScript runtime (an outside asset): base classes, attributes, debug log and the per-scene master component.
using System.Collections.Generic;
using UnityEngine;

public class uScriptLogic
{
    public virtual void SetParent(GameObject g) { }
}

public class uScriptCode : MonoBehaviour { }

public class uScript_GUI : MonoBehaviour { }

// editor metadata on the graphs (the uScript editor reads it; nothing here does)
public class FriendlyNameAttribute : System.Attribute
{
    public FriendlyNameAttribute(string name) { }
    public FriendlyNameAttribute(string name, string description) { }
}

public class NodePathAttribute : System.Attribute
{
    public NodePathAttribute(string path) { }
}

public static class uScriptDebug
{
    public enum Type { Warning, Error }

    public static void Log(string message, Type type)
    {
        if (type == Type.Error) Debug.LogError(message);
        else Debug.LogWarning(message);
    }
}

// One per scene (uScript's "_uScript" object); the graphs hook their event components on it.
public class uScript_MasterComponent : MonoBehaviour
{
    public const string Version = "1.CMR";
    public static GameObject LatestMaster { get; private set; }
    public static uScript_MasterComponent LatestMasterComponent { get; private set; }

    public string[] Breakpoints = new string[0]; // filled by the uScript editor only
    public string CurrentBreakpoint = string.Empty;
    public Dictionary<string, object> NodeValues { get; } = new Dictionary<string, object>();

    void Awake()
    {
        LatestMaster = gameObject;
        LatestMasterComponent = this;
    }

    public void UpdateNodeValue(string key, object value)
    {
        NodeValues[key] = value;
    }

    public static bool FindBreakpoint(string guid)
    {
        return LatestMasterComponent != null && System.Array.IndexOf(LatestMasterComponent.Breakpoints, guid) >= 0;
    }
}

// Replacement for the uScript runtime (an outside asset): the nodes that find, move, spawn, destroy and sound game objects.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

static class uScriptChildren
{
    // children of target in hierarchy order (depth first when recursive), by exact name or all when name is null
    public static List<GameObject> Find(GameObject target, string name, bool recursive)
    {
        var found = new List<GameObject>();
        if (target != null) Collect(target.transform, name, recursive, found);
        return found;
    }

    static void Collect(Transform parent, string name, bool recursive, List<GameObject> found)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (name == null || child.gameObject.name == name) found.Add(child.gameObject);
            if (recursive) Collect(child, name, true, found);
        }
    }
}

public class uScriptAct_GetChildrenByName : uScriptLogic
{
    public enum SearchType { ExactMatch }
    public bool Out { get; private set; }

    public void In(GameObject target, string name, SearchType searchMethod, bool recursive,
        out GameObject firstChild, out GameObject[] children, out int childrenCount)
    {
        List<GameObject> found = uScriptChildren.Find(target, name, recursive);
        firstChild = found.Count > 0 ? found[0] : null;
        children = found.ToArray();
        childrenCount = found.Count;
        Out = true;
    }
}

public class uScriptAct_GetAllChildren : uScriptLogic
{
    public void In(GameObject target, bool recursive, out GameObject firstChild, out GameObject[] children, out int childrenCount)
    {
        List<GameObject> found = uScriptChildren.Find(target, null, recursive);
        firstChild = found.Count > 0 ? found[0] : null;
        children = found.ToArray();
        childrenCount = found.Count;
    }
}

public class uScriptAct_GetPositionAndRotation : uScriptLogic
{
    public void In(GameObject target, bool getLocal, out Vector3 position, out Quaternion rotation,
        out Vector3 eulerAngles, out Vector3 forward, out Vector3 up, out Vector3 right)
    {
        if (target == null)
        {
            position = eulerAngles = forward = up = right = Vector3.zero;
            rotation = Quaternion.identity;
            return;
        }
        Transform t = target.transform;
        position = getLocal ? t.localPosition : t.position;
        rotation = getLocal ? t.localRotation : t.rotation;
        eulerAngles = getLocal ? t.localEulerAngles : t.eulerAngles;
        forward = t.forward;
        up = t.up;
        right = t.right;
    }
}

public class uScriptAct_SetRigidbodyVelocity : uScriptLogic
{
    public void In(GameObject[] targets, Vector3 velocity)
    {
        foreach (GameObject go in targets)
        {
            if (go == null) continue;
            Rigidbody body = go.GetComponent<Rigidbody>();
            if (body != null) body.velocity = velocity;
        }
    }
}

public class uScriptAct_SpawnPrefabAtLocation : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);
    public event uScriptEventHandler FinishedSpawning;
    public bool Immediate { get; private set; }
    bool m_Spawned;

    public void In(string prefabName, string resourcePath, Vector3 spawnPosition, Quaternion spawnRotation,
        string spawnedName, out GameObject spawnedGameObject, out int spawnedInstancedID)
    {
        string path = string.IsNullOrEmpty(resourcePath) ? prefabName : resourcePath + "/" + prefabName;
        spawnedGameObject = (GameObject)Object.Instantiate(Resources.Load(path), spawnPosition, spawnRotation);
        if (!string.IsNullOrEmpty(spawnedName)) spawnedGameObject.name = spawnedName;
        spawnedInstancedID = spawnedGameObject.GetInstanceID();
        Immediate = true;
        m_Spawned = true;
    }

    public void Update()
    {
        if (!m_Spawned) return;
        m_Spawned = false;
        FinishedSpawning?.Invoke(this, EventArgs.Empty);
    }
}

public class uScriptAct_Destroy : uScriptLogic
{
    public bool Out { get; private set; }

    public void In(GameObject[] targets, float delayTime)
    {
        foreach (GameObject go in targets)
            if (go != null) Object.Destroy(go, delayTime);
        Out = true;
    }

    // called by the graph on the next Update: ends the Out pulse, and the graph stops calling it
    public bool WaitOneTick()
    {
        Out = false;
        return false;
    }
}

public class uScriptAct_MoveToLocation : uScriptLogic
{
    const float Epsilon = 1e-4f;
    public delegate void uScriptEventHandler(object sender, EventArgs args);
    public event uScriptEventHandler Finished;
    GameObject[] m_Targets = new GameObject[0];
    Vector3[] m_From = new Vector3[0], m_To = new Vector3[0];
    float m_TotalTime, m_Elapsed;
    bool m_Moving;

    public void In(GameObject[] targetArray, Vector3 location, bool asOffset, float totalTime)
    {
        m_Targets = Array.FindAll(targetArray, go => go != null);
        m_From = new Vector3[m_Targets.Length];
        m_To = new Vector3[m_Targets.Length];
        for (int i = 0; i < m_Targets.Length; i++)
        {
            m_From[i] = m_Targets[i].transform.position;
            m_To[i] = asOffset ? m_From[i] + location : location;
        }
        m_TotalTime = totalTime;
        m_Elapsed = 0f;
        m_Moving = true;
    }

    public void Cancel(GameObject[] targetArray, Vector3 location, bool asOffset, float totalTime)
    {
        m_Moving = false;
    }

    // linear move over totalTime; Finished when the time is up, targets or not
    public void Update()
    {
        if (!m_Moving) return;
        m_Elapsed += Time.deltaTime;
        float t = m_Elapsed >= m_TotalTime - Epsilon ? 1f : m_Elapsed / m_TotalTime;
        for (int i = 0; i < m_Targets.Length; i++)
            if (m_Targets[i] != null) m_Targets[i].transform.position = m_From[i] + (m_To[i] - m_From[i]) * t;
        if (t < 1f) return;
        m_Moving = false;
        Finished?.Invoke(this, EventArgs.Empty);
    }
}

public class uScriptAct_PlaySound : uScriptLogic
{
    public event EventHandler Finished;
    readonly List<AudioSource> m_Playing = new List<AudioSource>();

    public void Play(AudioClip audioClip, GameObject[] target, float volume, bool loop)
    {
        foreach (GameObject go in target)
        {
            if (go == null) continue;
            AudioSource source = go.GetComponent<AudioSource>();
            if (source == null) source = go.AddComponent<AudioSource>();
            source.clip = audioClip;
            source.volume = volume;
            source.loop = loop;
            source.Play();
            m_Playing.Add(source);
        }
    }

    public void UpdateVolume(AudioClip audioClip, GameObject[] target, float volume, bool loop)
    {
        foreach (AudioSource source in Sources(target)) source.volume = volume;
    }

    public void Stop(AudioClip audioClip, GameObject[] target, float volume, bool loop)
    {
        foreach (AudioSource source in Sources(target)) source.Stop();
    }

    // Finished once every source started by Play has stopped (or is gone)
    public void Update()
    {
        if (m_Playing.Count == 0 || m_Playing.Exists(source => source != null && source.isPlaying)) return;
        m_Playing.Clear();
        Finished?.Invoke(this, EventArgs.Empty);
    }

    static IEnumerable<AudioSource> Sources(GameObject[] targets)
    {
        foreach (GameObject go in targets)
        {
            AudioSource source = go != null ? go.GetComponent<AudioSource>() : null;
            if (source != null) yield return source;
        }
    }
}

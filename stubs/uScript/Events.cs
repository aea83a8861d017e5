// Replacement for the uScript runtime (an outside asset): the event components the graphs listen to (update, start, input, trigger).
using System;
using UnityEngine;

public class uScript_Update : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);
    public event uScriptEventHandler OnUpdate, OnLateUpdate, OnFixedUpdate;

    void Update() { OnUpdate?.Invoke(this, EventArgs.Empty); }
    void LateUpdate() { OnLateUpdate?.Invoke(this, EventArgs.Empty); }
    void FixedUpdate() { OnFixedUpdate?.Invoke(this, EventArgs.Empty); }
}

public class uScript_Global : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);
    public event uScriptEventHandler uScriptStart, uScriptLateStart;
    bool m_LateStarted;

    void Start() { uScriptStart?.Invoke(this, EventArgs.Empty); }

    void Update()
    {
        if (m_LateStarted) return;
        m_LateStarted = true;
        uScriptLateStart?.Invoke(this, EventArgs.Empty);
    }
}

public class uScript_Input : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);
    public event uScriptEventHandler KeyEvent;

    void Update()
    {
        if (Input.anyKeyDown || Input.anyKey) KeyEvent?.Invoke(this, EventArgs.Empty);
    }
}

// Sits on the object it watches (the graphs add it); reports the other object of each trigger contact.
public class uScript_Trigger : MonoBehaviour
{
    public class TriggerEventArgs : EventArgs
    {
        public GameObject GameObject { get; }
        public TriggerEventArgs(GameObject gameObject) { GameObject = gameObject; }
    }

    public delegate void uScriptEventHandler(object sender, TriggerEventArgs args);
    public event uScriptEventHandler OnEnterTrigger, OnExitTrigger, WhileInsideTrigger;

    void OnTriggerEnter(Collider other) { OnEnterTrigger?.Invoke(this, new TriggerEventArgs(other.gameObject)); }
    void OnTriggerExit(Collider other) { OnExitTrigger?.Invoke(this, new TriggerEventArgs(other.gameObject)); }
    void OnTriggerStay(Collider other) { WhileInsideTrigger?.Invoke(this, new TriggerEventArgs(other.gameObject)); }
}

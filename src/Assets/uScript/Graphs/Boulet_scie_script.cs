/*
 * When an object enters the trigger on the owner object and the tag check reports HasAllTags for
 * the single tag "Wall", the owner object is destroyed. Start and OnEnable attach three handlers
 * to a uScript_Trigger that is found on the owner or added to it, and OnDisable detaches them. The
 * enter handler runs Relay_In_1 (the tag check) and then Relay_In_4 (the destroy), while the exit
 * and while-inside handlers only record the object. After the destroy call, Update keeps polling
 * WaitOneTick until it returns false. relayCallCount limits how many relays run, and
 * CheckDebugBreak can pause the chain and leave a continuation that Update resumes.
 */
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Boulet_scie_script : uScriptLogic
{
    /// <summary>
    /// Each of Relay_In_1, Relay_In_4 and Relay_WaitOneTick_4 increments relayCallCount, and once
    /// the count reaches this cap the relay logs an error instead of running.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Start and OnEnable set this true and OnDisable sets it false; while it is false, the hook
    /// methods attach the trigger handlers again.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Saved by CheckDebugBreak when a breakpoint pauses the graph; Update runs it once in place of
    /// its normal frame work.
    /// </summary>
    private ContinueExecution m_ContinueExecution;
    private bool m_Breakpoint = false;
    private int relayCallCount = 0;

    private GameObject local_3_UnityEngine_GameObject = default(GameObject);

    /// <summary>
    /// Every comparison against this field only copies the current value into it, so it simply
    /// mirrors local_3_UnityEngine_GameObject.
    /// </summary>
    GameObject local_3_UnityEngine_GameObject_previous = default(GameObject);

    // Owner Connections
    GameObject owner_Connection_2 = default(GameObject);

    // Target Connections
    GameObject logic_uScriptCon_GameObjectHasTag_GameObject_1 = default(GameObject);

    uScriptCon_GameObjectHasTag logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1 = new uScriptCon_GameObjectHasTag();

    string[] logic_uScriptCon_GameObjectHasTag_Tag_1 = { "Wall" };
    bool logic_uScriptCon_GameObjectHasTag_HasAllTags_1 = true;
    bool logic_uScriptCon_GameObjectHasTag_HasTag_1 = true;
    bool logic_uScriptCon_GameObjectHasTag_MissingTags_1 = true;
    float logic_uScriptAct_Destroy_DelayTime_4 = 0;
    /// <summary>
    /// Set true after Destroy.In; while it stays true, each Update calls Relay_WaitOneTick_4, which
    /// stores the node's WaitOneTick result here, so polling stops once that returns false.
    /// </summary>
    bool logic_uScriptAct_Destroy_WaitOneTick_4 = false;

    // Graph Inputs
    GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);

    uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_4 = new uScriptAct_Destroy();
    /// <summary>
    /// Rebuilt before each destroy call as a one-element array that holds owner_Connection_2.
    /// </summary>
    GameObject[] logic_uScriptAct_Destroy_Target_4 = new GameObject[] {};
    bool logic_uScriptAct_Destroy_Out_4 = true;
    bool logic_uScriptAct_Destroy_ObjectsDestroyed_4 = true;

    /// <summary>
    /// Called from Start; it reads the owner from parentGameObject, so SetParent must already have
    /// run, and it attaches the handlers when the owner is null or the handlers are not registered.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();

        if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
        }

        if ((null == owner_Connection_2) || m_RegisteredForEvents == false)
            {
            owner_Connection_2 = parentGameObject;
            if (null != owner_Connection_2)
            {
                uScript_Trigger proxy;
                proxy = owner_Connection_2.GetComponent<uScript_Trigger>();
                if (null == proxy)
                {
                    // Adding the component when it is missing gives the owner a trigger proxy to
                    // subscribe to.
                    proxy = owner_Connection_2.AddComponent<uScript_Trigger>();
                }

                if (null != proxy)
                {
                    proxy.OnEnterTrigger += Instance_OnEnterTrigger_0;
                    proxy.OnExitTrigger += Instance_OnExitTrigger_0;
                    proxy.WhileInsideTrigger += Instance_WhileInsideTrigger_0;

                }
            }
        }
    }

    /// <summary>
    /// Unity calls OnEnable before Start, so on the first enable owner_Connection_2 is still null
    /// and nothing is attached here; Start then attaches. After OnDisable clears
    /// m_RegisteredForEvents, a later OnEnable reattaches to the stored owner.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();

        if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
        }

        if (m_RegisteredForEvents == false && null != owner_Connection_2)
        {
            uScript_Trigger proxy;
            proxy = owner_Connection_2.GetComponent<uScript_Trigger>();
            if (null == proxy)
            {
                proxy = owner_Connection_2.AddComponent<uScript_Trigger>();
            }

            if (null != proxy)
            {
                proxy.OnEnterTrigger += Instance_OnEnterTrigger_0;
                proxy.OnExitTrigger += Instance_OnExitTrigger_0;
                proxy.WhileInsideTrigger += Instance_WhileInsideTrigger_0;

            }
        }
    }

    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Detaches the same three handlers but keeps owner_Connection_2, so RegisterForUnityHooks can
    /// reattach later.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_2)
        {
            uScript_Trigger component = owner_Connection_2.GetComponent<uScript_Trigger>();
            if (null != component)
            {
                component.OnEnterTrigger -= Instance_OnEnterTrigger_0;
                component.OnExitTrigger -= Instance_OnExitTrigger_0;
                component.WhileInsideTrigger -= Instance_WhileInsideTrigger_0;

            }
        }
    }

    /// <summary>
    /// Stores the owner and hands it to both nodes; this must happen before Start because
    /// SyncUnityHooks reads parentGameObject.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.SetParent(g);
        logic_uScriptAct_Destroy_uScriptAct_Destroy_4.SetParent(g);

    }

    public void Awake()
    {
    }

    public void Start()
    {
        SyncUnityHooks();

        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        RegisterForUnityHooks();

        m_RegisteredForEvents = true;
    }

    public void OnDisable()
    {
        UnregisterEventListeners();

        // When the UnityEngine disables this object we lose all event registrations
        m_RegisteredForEvents = false;
    }

    public void Update()
    {
        // The counter resets at the start of each frame only while it is below the cap.
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }

        // Clearing the continuation and m_Breakpoint before the call lets the resumed relay get
        // past CheckDebugBreak; the rest of this frame's work is skipped.
        if (null != m_ContinueExecution)
        {
            ContinueExecution temp = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;

            temp();
            return;
        }

        UpdateEditorValues();

        SyncEventListeners();

        if (logic_uScriptAct_Destroy_WaitOneTick_4 == true)
        {
            Relay_WaitOneTick_4();
        }
    }
    public void OnDestroy()
    {
    }

    /// <summary>
    /// Stores the entering object and starts the chain that leads to the tag check; the exit and
    /// while-inside handlers follow the same pattern.
    /// </summary>
    private void Instance_OnEnterTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
    {
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }

        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnEnterTrigger_0();
    }

    private void Instance_OnExitTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
    {
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }

        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnExitTrigger_0();
    }

    private void Instance_WhileInsideTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
    {
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }

        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_WhileInsideTrigger_0();
    }



    private void Relay_OnEnterTrigger_0()
    {
        // A true result means the graph is paused at this node, and this relay has been stored to
        // run again on resume.
        if (CheckDebugBreak("d49f5ee6-27fe-49fb-8da5-2138fd374a50", "Trigger_Event", Relay_OnEnterTrigger_0))
        {
            return;
        }

        local_3_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;

        if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
        }

        Relay_In_1();
    }

    /// <summary>
    /// Records the leaving object only; no node follows.
    /// </summary>
    private void Relay_OnExitTrigger_0()
    {
        if (CheckDebugBreak("d49f5ee6-27fe-49fb-8da5-2138fd374a50", "Trigger_Event", Relay_OnExitTrigger_0))
        {
            return;
        }

        local_3_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;

        if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
        }
    }

    private void Relay_WhileInsideTrigger_0()
    {
        if (CheckDebugBreak("d49f5ee6-27fe-49fb-8da5-2138fd374a50", "Trigger_Event", Relay_WhileInsideTrigger_0))
        {
            return;
        }

        local_3_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;

        if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
        }
    }


    private void Relay_In_1()
    {
        bool test = default(bool);
        // The check uses the count before the increment, so a count of 999 passes and becomes
        // 1000, and the next call logs the error.
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("8cd6711f-50d9-471a-b2e8-5a7005b63e25", "GameObject_Has_Tag", Relay_In_1))
            {
                return;
            }

            if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || m_RegisteredForEvents == false)
            {
                local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
            }

            logic_uScriptCon_GameObjectHasTag_GameObject_1 = local_3_UnityEngine_GameObject;
            logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.In(logic_uScriptCon_GameObjectHasTag_GameObject_1, logic_uScriptCon_GameObjectHasTag_Tag_1);
            // Only a true HasAllTags continues to the destroy step; otherwise the chain ends here.
            test = logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.HasAllTags;
            if(test)
            {
                Relay_In_4();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + @"Boulet_scie_script.uscript" + " at " + "GameObject Has Tag" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    private void Relay_In_4()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("dae1238b-3a18-41ea-a9a9-9c635a967c0e", "Destroy", Relay_In_4))
            {
                return;
            }

            // The target is the owner carrying this graph, not the object that entered the
            // trigger.
            List<GameObject> tempList = new List<GameObject>();
            tempList.Add(owner_Connection_2);
            logic_uScriptAct_Destroy_Target_4 = tempList.ToArray();

            // A delay time of 0 is passed, and WaitOneTick is then set so Update starts polling
            // the node.
            logic_uScriptAct_Destroy_uScriptAct_Destroy_4.In(logic_uScriptAct_Destroy_Target_4, logic_uScriptAct_Destroy_DelayTime_4);
            logic_uScriptAct_Destroy_WaitOneTick_4 = true;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + @"Boulet_scie_script.uscript" + " at " + "Destroy" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    private void Relay_WaitOneTick_4()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            List<GameObject> tempList = new List<GameObject>();
            tempList.Add(owner_Connection_2);
            logic_uScriptAct_Destroy_Target_4 = tempList.ToArray();

            // The node's own result decides whether Update keeps calling this method on later
            // frames.
            logic_uScriptAct_Destroy_WaitOneTick_4 = logic_uScriptAct_Destroy_uScriptAct_Destroy_4.WaitOneTick();
            if (logic_uScriptAct_Destroy_WaitOneTick_4 == true)
            {
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript " + @"Boulet_scie_script.uscript" + " at " + "Destroy" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    void UpdateEditorValues()
    {
        // Pushes the current object to the master component under two keys; this relies on
        // LatestMasterComponent being set.
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Boulet_scie_script.uscript:3", local_3_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("aeb78cdf-7b4c-4ee5-ab17-149e97c5775b", local_3_UnityEngine_GameObject);
    }

    delegate void ContinueExecution();

    /// <summary>
    /// If the graph is already paused, it returns true. For a node with a breakpoint, the first
    /// pass records its guid as CurrentBreakpoint, pauses the editor, saves the method and returns
    /// true. On resume, the same guid matches CurrentBreakpoint, which is cleared, and the method
    /// returns false so the node runs. Nodes without a breakpoint return false.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        if (m_Breakpoint)
        {
            return true;
        }

        if (uScript_MasterComponent.FindBreakpoint(guid))
        {
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();

                Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");

                Debug.Break();

                // The editor will exec this when the user next hits the Continue button/menu.
                m_ContinueExecution = new ContinueExecution(method);

                m_Breakpoint = true;
                return true;
            }
        }

        return false;
    }
}

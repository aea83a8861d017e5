/*
 * Drives a small uScript graph on its host object. On each update it finds the host's direct child
 * named "tireur", stores that child's world position, and sets the rigidbody velocity of the most
 * recently spawned "Boulet_scie" instance to ou_tu_va. Update events come from a uScript_Update
 * component and start events from a uScript_Global component, both found on or added to
 * uScript_MasterComponent.LatestMaster by SyncEventListeners. A uScriptStart event starts a delay
 * that Update polls each frame; when it ends, a prefab is spawned at the stored position and the
 * delay may restart. All node relays share relayCallCount, which caps chained calls, and
 * CheckDebugBreak, which can pause the editor and rerun the interrupted relay from the next
 * Update.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
public class boulet_script : uScriptLogic
{
/// <summary>
/// CheckDebugBreak stores the interrupted relay as one of these, so Update can call that same relay
/// again once the editor resumes.
/// </summary>
private delegate void ContinueExecution();
    /// <summary>
    /// relayCallCount++ &lt; MaxRelayCallCount lets a call through while the count before
    /// incrementing is 0 to 999. In one chain, call 1 compares 0, call 1000 compares 999 and
    /// passes, and call 1001 compares 1000 and logs a loop warning instead of running.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    // External properties and methods of uScript
    private GameObject parentGameObject = null;
    private uScript_GUI thisScriptsOnGuiListener = null;
    // Member variables
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Holds the relay to rerun after a breakpoint pause. Update takes it, clears it and
    /// m_Breakpoint, and calls it in place of that frame's normal work.
    /// </summary>
    private boulet_script.ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// While true, CheckDebugBreak returns true for every node, so no relay does any work until
    /// Update clears it.
    /// </summary>
    private bool m_Breakpoint = false;
    /// <summary>
    /// Counts node relays since the last reset. Update and every Instance_ event handler set it
    /// back to zero while it is below the cap, so each event starts a fresh chain.
    /// </summary>
    private int relayCallCount = 0;
    // Graph Variables
    UnityEngine.GameObject local_5_UnityEngine_GameObject = default(UnityEngine.GameObject);
    // Previous values of gameobject variables
    private UnityEngine.GameObject local_5_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
    UnityEngine.GameObject local_boulet_UnityEngine_GameObject = default(UnityEngine.GameObject);
    // Previous values of gameobject variables
    private UnityEngine.GameObject local_boulet_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
    /// <summary>
    /// World position of the "tireur" child, written only by Relay_In_9 and used by Relay_In_8 as
    /// the spawn position. It is the zero vector until the child has been found once.
    /// </summary>
    UnityEngine.Vector3 local_10_UnityEngine_Vector3 = default(UnityEngine.Vector3);
    // Editor Graph Variables
    public UnityEngine.Vector3 ou_tu_va = new Vector3(0, 0, 0);
    // Event Listeners
    private GameObject event_UnityEngine_GameObject_Instance_0 = null;
    /// <summary>
    /// Like the Instance_0 field above, this holds the master object whose uScript_Update sends the
    /// events. Instance_0's OnUpdate drives the velocity path (Relay_In_1), and this one's OnUpdate
    /// drives the child lookup path (Relay_In_3). Instance_22 below supplies the start event for
    /// the spawn delay.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_Instance_2 = null;
    private GameObject event_UnityEngine_GameObject_Instance_22 = null;
    /// <summary>
    /// Each graph node is one action object plus one field per input and output. A relay copies
    /// graph variables into the input fields, calls the node's In, and copies the outputs back into
    /// local_5, local_boulet or local_10.
    /// </summary>
    uScriptAct_SetRigidbodyVelocity logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_1 = new uScriptAct_SetRigidbodyVelocity( );
UnityEngine.GameObject[] logic_uScriptAct_SetRigidbodyVelocity_Target_1 = new UnityEngine.GameObject[] {};
UnityEngine.Vector3 logic_uScriptAct_SetRigidbodyVelocity_Velocity_1 = new Vector3( );
bool logic_uScriptAct_SetRigidbodyVelocity_Out_1 = true;
/// <summary>
/// The object whose direct children are searched. It is copied from parentGameObject (the host
/// given to SetParent) only inside SyncUnityHooks, which only Start calls.
/// </summary>
UnityEngine.GameObject owner_Connection_4 = null;
uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_3 = new uScriptAct_GetChildrenByName( );
UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_3 = default(UnityEngine.GameObject);
/// <summary>
/// The search node compares against this name. Together with ExactMatch and recursive = false
/// below, only immediate children of owner_Connection_4 named exactly "tireur" qualify.
/// </summary>
string logic_uScriptAct_GetChildrenByName_Name_3 = "tireur";
uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_3 = uScriptAct_GetChildrenByName.SearchType.ExactMatch;
bool logic_uScriptAct_GetChildrenByName_recursive_3 = false;
bool logic_uScriptAct_GetChildrenByName_Out_3 = true;
UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_3 = default(UnityEngine.GameObject);
UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_3 = default(UnityEngine.GameObject[]);
int logic_uScriptAct_GetChildrenByName_ChildrenCount_3 = 0;
bool logic_uScriptAct_GetChildrenByName_ChildrenFound_3 = true;
bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_3 = true;
uScriptAct_SpawnPrefabAtLocation logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_8 = new uScriptAct_SpawnPrefabAtLocation( );
string logic_uScriptAct_SpawnPrefabAtLocation_PrefabName_8 = @"Boulet_scie";
string logic_uScriptAct_SpawnPrefabAtLocation_ResourcePath_8 = @"";
UnityEngine.Vector3 logic_uScriptAct_SpawnPrefabAtLocation_SpawnPosition_8 = new Vector3( );
UnityEngine.Quaternion logic_uScriptAct_SpawnPrefabAtLocation_SpawnRotation_8 = new Quaternion( );
string logic_uScriptAct_SpawnPrefabAtLocation_SpawnedName_8 = @"";
bool logic_uScriptAct_SpawnPrefabAtLocation_Immediate_8 = true;
UnityEngine.GameObject logic_uScriptAct_SpawnPrefabAtLocation_SpawnedGameObject_8 = default(UnityEngine.GameObject);
int logic_uScriptAct_SpawnPrefabAtLocation_SpawnedInstancedID_8 = 0;
uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_9 = new uScriptAct_GetPositionAndRotation( );
UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_9 = default(UnityEngine.GameObject);
/// <summary>
/// Passed as the GetLocal argument of the position node. Of that node's outputs, only Position is
/// read back, into local_10.
/// </summary>
bool logic_uScriptAct_GetPositionAndRotation_GetLocal_9 = false;
bool logic_uScriptAct_GetPositionAndRotation_Out_9 = true;
UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_9 = default(UnityEngine.Vector3);
UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_9 = default(UnityEngine.Quaternion);
UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_9 = default(UnityEngine.Vector3);
UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_9 = default(UnityEngine.Vector3);
UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_9 = default(UnityEngine.Vector3);
UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_9 = default(UnityEngine.Vector3);
uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_23 = new uScriptAct_Delay( );
/// <summary>
/// Duration given to the delay node each time Relay_In_23 or Relay_Stop_23 runs, with SingleFrame
/// left false.
/// </summary>
float logic_uScriptAct_Delay_Duration_23 = 2f;
bool logic_uScriptAct_Delay_Immediate_23 = true;
bool logic_uScriptAct_Delay_AfterDelay_23 = true;
bool logic_uScriptAct_Delay_Stopped_23 = true;
bool logic_uScriptAct_Delay_SingleFrame_23 = false;
/// <summary>
/// Poll flag for the delay. Relay_In_23 sets it, and Update then calls Relay_DrivenDelay_23 every
/// frame. It is cleared only when the delay node's DrivenDelay() returns false.
/// </summary>
bool logic_uScriptAct_Delay_DrivenDelay_23 = false;
    // Functions

    /// <summary>
    /// Sync UnityHooks with the assigned/seen UnityEngine objects and event subscriptions
    /// if the listeners are not already up-to-date.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        
        // Records the current graph objects as last seen. On the first call m_RegisteredForEvents
        // is false, so the copy happens even if the values already match.
        if (local_5_UnityEngine_GameObject_previous != local_5_UnityEngine_GameObject ||
                m_RegisteredForEvents == false)
        {
            local_5_UnityEngine_GameObject_previous = local_5_UnityEngine_GameObject;
        }
        if (local_boulet_UnityEngine_GameObject_previous != local_boulet_UnityEngine_GameObject ||
                m_RegisteredForEvents == false)
        {
            local_boulet_UnityEngine_GameObject_previous = local_boulet_UnityEngine_GameObject;
        }
        // owner_Connection_4 is captured only here, and this method runs only from Start.
        // SetParent must therefore be called before Start, or owner_Connection_4 stays null for
        // the life of the object.
        if (null == owner_Connection_4 ||
                m_RegisteredForEvents == false)
        {
            owner_Connection_4 = parentGameObject;
        }
    }
    
/// <summary>
/// Called from OnEnable, which Unity runs before Start and again on every re-enable. It subscribes
/// the listeners and records the last-seen objects, but leaves owner_Connection_4 to Start.
/// </summary>
void RegisterForUnityHooks()
{
SyncEventListeners();
        if (local_5_UnityEngine_GameObject_previous != local_5_UnityEngine_GameObject ||
                m_RegisteredForEvents == false)
        {
            local_5_UnityEngine_GameObject_previous = local_5_UnityEngine_GameObject;
        }
        if (local_boulet_UnityEngine_GameObject_previous != local_boulet_UnityEngine_GameObject ||
                m_RegisteredForEvents == false)
        {
            local_boulet_UnityEngine_GameObject_previous = local_boulet_UnityEngine_GameObject;
        }
}
/// <summary>
/// Runs from OnEnable, Start and every Update. A block does work only when its master reference is
/// null or m_RegisteredForEvents is false. After a successful enable, each frame's call is just a
/// null check; if no master existed yet, it retries every frame. Because OnDisable clears the flag,
/// the next OnEnable resubscribes to whatever master is current then.
/// </summary>
void SyncEventListeners()
{
        if ( null == event_UnityEngine_GameObject_Instance_0 || m_RegisteredForEvents == false )
        {
            //if we don't have a good empty reference, let's grab the latest one passed.
            event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
            //did we find a good one?
            if ( null != event_UnityEngine_GameObject_Instance_0 )
            {
                uScript_Update tempComponent = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Update>();
                // Unity's bool conversion on a Component is false for a missing or destroyed
                // component, so one is added here when absent. The subscriptions below then always
                // have a target.
                if ( ! tempComponent )
                {
                   tempComponent = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Update>();
                }
                if ( null != tempComponent )
                {
                    // Each handler resets relayCallCount and starts its relay. The per-frame
                    // velocity and lookup work is started by these subscriptions, not by this
                    // class's own Update.
                    tempComponent.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_0 );
                    
                    tempComponent.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_0 );
                    
                    tempComponent.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_0 );
                }
            }
        }
        // Reads LatestMaster again and subscribes a second set of handlers, which feed the child
        // lookup and position path instead of the velocity path.
        if ( null == event_UnityEngine_GameObject_Instance_2 || m_RegisteredForEvents == false )
        {
            //if we don't have a good empty reference, let's grab the latest one passed.
            event_UnityEngine_GameObject_Instance_2 = uScript_MasterComponent.LatestMaster;
            //did we find a good one?
            if ( null != event_UnityEngine_GameObject_Instance_2 )
            {
                uScript_Update tempComponent = event_UnityEngine_GameObject_Instance_2.GetComponent<uScript_Update>();
                if ( ! tempComponent )
                {
                   tempComponent = event_UnityEngine_GameObject_Instance_2.AddComponent<uScript_Update>();
                }
                if ( null != tempComponent )
                {
                    tempComponent.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_2 );
                    
                    tempComponent.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_2 );
                    
                    tempComponent.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_2 );
                }
            }
        }
        // The global component supplies the start events. Only uScriptStart leads anywhere, into
        // the delay that drives spawning.
        if ( null == event_UnityEngine_GameObject_Instance_22 || m_RegisteredForEvents == false )
        {
            //if we don't have a good empty reference, let's grab the latest one passed.
            event_UnityEngine_GameObject_Instance_22 = uScript_MasterComponent.LatestMaster;
            //did we find a good one?
            if ( null != event_UnityEngine_GameObject_Instance_22 )
            {
                uScript_Global tempComponent = event_UnityEngine_GameObject_Instance_22.GetComponent<uScript_Global>();
                if ( ! tempComponent )
                {
                   tempComponent = event_UnityEngine_GameObject_Instance_22.AddComponent<uScript_Global>();
                }
                if ( null != tempComponent )
                {
                    tempComponent.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_22 );
                    
                    tempComponent.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_22 );
                }
            }
        }
}
    /// <summary>
    /// Cleans up all event listeners.
    /// </summary>
    void UnregisterEventListeners()
    {
        // Removing with a freshly built delegate works because C# delegate equality compares
        // target and method. The reference fields are kept, and after OnDisable clears
        // m_RegisteredForEvents, SyncEventListeners overwrites them on the next enable.
        if ( null != event_UnityEngine_GameObject_Instance_0 )
        {
            uScript_Update tempComponent = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Update>();
            // A component that has been destroyed converts to false, and there is nothing to
            // unsubscribe from it.
            if ( tempComponent )
            {
                tempComponent.OnUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnUpdate_0 );
                tempComponent.OnLateUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_0 );
                
                tempComponent.OnFixedUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_0 );
            }
        }
        
        if ( null != event_UnityEngine_GameObject_Instance_2 )
        {
            uScript_Update tempComponent = event_UnityEngine_GameObject_Instance_2.GetComponent<uScript_Update>();
            if ( tempComponent )
            {
                tempComponent.OnUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnUpdate_2 );
                tempComponent.OnLateUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_2 );
                
                tempComponent.OnFixedUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_2 );
            }
        }
        
        if ( null != event_UnityEngine_GameObject_Instance_22 )
        {
            uScript_Global tempComponent = event_UnityEngine_GameObject_Instance_22.GetComponent<uScript_Global>();
            if ( tempComponent )
            {
                tempComponent.uScriptStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptStart_22 );
                tempComponent.uScriptLateStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_22 );
            }
        }
    }

    /// <summary>
    /// Set the reference to the Parent game object that hosts this uScript.
    /// </summary>
    /// g is the reference to the host Game Object.
    public override void SetParent(GameObject g) 
    {
        // Every node action receives the same host, so each node acts on behalf of the same
        // object.
        parentGameObject = g;
        logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_1.SetParent(g);
        logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_3.SetParent(g);
        logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_8.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_9.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_23.SetParent(g);
    }
    // Awake is called before Start.
    /// <summary>
    /// Awake is called by Unity hook code automatically.
    /// </summary>
    public void Awake()
    {
    // Subscribed in Awake and removed in OnDestroy, not in OnEnable/OnDisable, so this handler
    // stays attached across disable and enable.
    logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_8.FinishedSpawning += new uScriptAct_SpawnPrefabAtLocation.uScriptEventHandler( uScriptAct_SpawnPrefabAtLocation_FinishedSpawning_8 );
    }
    // Start is called before the first frame update
    /// <summary>
    /// Start is called by Unity hook code automatically.
    /// </summary>
    public void Start()
    {
        
        // OnEnable has already run and set m_RegisteredForEvents, so the listener sync here does
        // not subscribe twice. The call's lasting effect is capturing owner_Connection_4 while it
        // is still null.
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    // OnEnable is called when the Object is enabled.
    /// <summary>
    /// OnEnable is called by Unity hook code automatically.
    /// </summary>
    public void OnEnable()
    {
        // Subscribes first and marks registration afterwards, so SyncEventListeners still sees
        // false on this pass and resubscribes every listener.
        RegisterForUnityHooks();
            m_RegisteredForEvents = true;
    }
    // OnDisable is called when the Object is disabled.
    /// <summary>
    /// OnDisable is called by Unity hook code automatically.
    /// </summary>
    public void OnDisable()
    {
        // Clearing the flag is what makes the next OnEnable resubscribe from scratch instead of
        // keeping the old master references.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    // Update is called once per frame
    /// <summary>
    /// Update is called by Unity hook code automatically.
    /// </summary>
    public void Update()
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        // Resumes a relay paused by CheckDebugBreak. m_Breakpoint is cleared first so the check
        // inside the relay does not block it. Because CurrentBreakpoint still holds that node's
        // id, the resumed check clears it and returns false instead of pausing again. The rest of
        // this frame's work is skipped.
        if (m_ContinueExecution != null)
        {
            ContinueExecution tempExecution = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            tempExecution();
            return;
        }
        // Pushes the current graph values to the master component before this frame's nodes run.
        UpdateEditorValues();
        
        SyncEventListeners();
        
        
        // The spawn node is ticked every frame that is not resuming a break. Its FinishedSpawning
        // event reaches this class through the handler wired in Awake.
        logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_8.Update( );
        
        // While the delay is active, it is polled each frame. Relay_DrivenDelay_23 rewrites the
        // flag, so polling stops once the node reports it is no longer running.
        if ( logic_uScriptAct_Delay_DrivenDelay_23 )
        {
            Relay_DrivenDelay_23( );
        }
        
    }
    // OnDestroy is called when the Object is destroyed.
    /// <summary>
    /// OnDestroy is called by Unity hook code automatically.
    /// </summary>
    public void OnDestroy() 
    {
    logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_8.FinishedSpawning -= new uScriptAct_SpawnPrefabAtLocation.uScriptEventHandler( uScriptAct_SpawnPrefabAtLocation_FinishedSpawning_8 );
    }
    /// <summary>
    /// Instance_OnUpdate_0 is called by Unity hooks when the event 'OnUpdate_0' is called.
    /// This method relays the event to the rest of the uScript as appropriate.
    /// </summary>
    void Instance_OnUpdate_0(object o, System.EventArgs e)
    {
        // Each incoming event begins a new relay chain, so the shared counter is reset before
        // relaying. Every Instance_ handler below follows the same pattern.
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        // Leads to Relay_In_1, which sets the velocity of the latest spawned object.
        Relay_OnUpdate_0() ;
    }

    /// <summary>
    /// Instance_OnLateUpdate_0 is called by Unity hooks when the event 'OnLateUpdate_0' is called.
    /// This method relays the event to the rest of the uScript as appropriate.
    /// </summary>
    void Instance_OnLateUpdate_0(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        // The late update relay only checks for a breakpoint; no node follows it.
        Relay_OnLateUpdate_0() ;
    }

    /// <summary>
    /// Instance_OnFixedUpdate_0 is called by Unity hooks when the event 'OnFixedUpdate_0' is called.
    /// This method relays the event to the rest of the uScript as appropriate.
    /// </summary>
    void Instance_OnFixedUpdate_0(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnFixedUpdate_0() ;
    }

    /// <summary>
    /// Instance_OnUpdate_2 is called by Unity hooks when the event 'OnUpdate_2' is called.
    /// This method relays the event to the rest of the uScript as appropriate.
    /// </summary>
    void Instance_OnUpdate_2(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        // Leads to Relay_In_3: find the "tireur" child, then read its position.
        Relay_OnUpdate_2() ;
    }

    /// <summary>
    /// Instance_OnLateUpdate_2 is called by Unity hooks when the event 'OnLateUpdate_2' is called.
    /// This method relays the event to the rest of the uScript as appropriate.
    /// </summary>
    void Instance_OnLateUpdate_2(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnLateUpdate_2() ;
    }

    /// <summary>
    /// Instance_OnFixedUpdate_2 is called by Unity hooks when the event 'OnFixedUpdate_2' is called.
    /// This method relays the event to the rest of the uScript as appropriate.
    /// </summary>
    void Instance_OnFixedUpdate_2(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnFixedUpdate_2() ;
    }

    /// <summary>
    /// Instance_uScriptStart_22 is called by Unity hooks when the event 'uScriptStart_22' is called.
    /// This method relays the event to the rest of the uScript as appropriate.
    /// </summary>
    void Instance_uScriptStart_22(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        // The only outside entry into the delay and spawn loop; nothing is spawned until this
        // event arrives.
        Relay_uScriptStart_22() ;
    }

    /// <summary>
    /// Instance_uScriptLateStart_22 is called by Unity hooks when the event 'uScriptLateStart_22' is called.
    /// This method relays the event to the rest of the uScript as appropriate.
    /// </summary>
    void Instance_uScriptLateStart_22(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        // Only a breakpoint check follows late start; no node is wired after it.
        Relay_uScriptLateStart_22() ;
    }
    /// <summary>
    /// uScriptAct_SpawnPrefabAtLocation_FinishedSpawning_8 is an extension of the uScriptAct_SpawnPrefabAtLocation.FinishedSpawning, used to wire events en-graph
    /// </summary>
    void uScriptAct_SpawnPrefabAtLocation_FinishedSpawning_8(object o, System.EventArgs e) {
        // Takes the spawned object from the spawn node's output field and stores it in
        // local_boulet, the object Relay_In_1 moves.
        local_boulet_UnityEngine_GameObject = logic_uScriptAct_SpawnPrefabAtLocation_SpawnedGameObject_8;
        if ( local_boulet_UnityEngine_GameObject_previous != local_boulet_UnityEngine_GameObject ||
                m_RegisteredForEvents == false )
        {
            local_boulet_UnityEngine_GameObject_previous = local_boulet_UnityEngine_GameObject;
        }
        // Relay_FinishedSpawning_8 only counts the call and checks for a breakpoint; no node runs
        // after spawning completes.
        Relay_FinishedSpawning_8();
    }
    void Relay_OnUpdate_0()
    {
        // All three relays of this listener check the same node id, so a breakpoint on that node
        // can pause during update, late update or fixed update.
        if ( CheckDebugBreak("a6df8740-ea9d-4966-a013-e85dac2a6ce6", "Global_Update",  new ContinueExecution( Relay_OnUpdate_0 ) ) == true )
        {
            return;
        }
        
        Relay_In_1( );
    }
    
    void Relay_OnLateUpdate_0()
    {
        if ( CheckDebugBreak("a6df8740-ea9d-4966-a013-e85dac2a6ce6", "Global_Update",  new ContinueExecution( Relay_OnLateUpdate_0 ) ) == true )
        {
            return;
        }
    }
    
    void Relay_OnFixedUpdate_0()
    {
        if ( CheckDebugBreak("a6df8740-ea9d-4966-a013-e85dac2a6ce6", "Global_Update",  new ContinueExecution( Relay_OnFixedUpdate_0 ) ) == true )
        {
            return;
        }
    }
    
    /// <summary>
    /// The post-increment compares the count from before this call, so this node counts toward the
    /// shared cap even when it then stops at a breakpoint.
    /// </summary>
    void Relay_In_1()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            
            if ( CheckDebugBreak("f6bfb5b4-01cf-4972-984b-56685dd0a7a5", "Set_Rigidbody_Velocity",  new ContinueExecution( Relay_In_1 ) ) == true )
            {
                return;
            }
            
            // The target list holds only local_boulet. Earlier spawns stop receiving velocity once
            // a newer object replaces it, and before the first spawn the single entry is null.
            System.Collections.Generic.List<UnityEngine.GameObject> tempList = new System.Collections.Generic.List<UnityEngine.GameObject>();
            
            
            if ( local_boulet_UnityEngine_GameObject_previous != local_boulet_UnityEngine_GameObject ||
                m_RegisteredForEvents == false )
            {
                local_boulet_UnityEngine_GameObject_previous = local_boulet_UnityEngine_GameObject;
            }
            tempList.Add(local_boulet_UnityEngine_GameObject);
            logic_uScriptAct_SetRigidbodyVelocity_Target_1 = tempList.ToArray();
            // ou_tu_va is public and is read on every call, so a value set in the inspector
            // applies from the next OnUpdate.
            logic_uScriptAct_SetRigidbodyVelocity_Velocity_1 = ou_tu_va;
            logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_1.In( logic_uScriptAct_SetRigidbodyVelocity_Target_1, logic_uScriptAct_SetRigidbodyVelocity_Velocity_1 );
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript boulet_script.uscript at Set Rigidbody Velocity.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    void Relay_OnUpdate_2()
    {
        if ( CheckDebugBreak("de1f3e7e-b8d4-4e98-8cc2-dbd8559a2f60", "Global_Update",  new ContinueExecution( Relay_OnUpdate_2 ) ) == true )
        {
            return;
        }
        
        // The lookup and position read run on every OnUpdate, so local_10 follows the child as it
        // moves.
        Relay_In_3( );
    }
    
    void Relay_OnLateUpdate_2()
    {
        if ( CheckDebugBreak("de1f3e7e-b8d4-4e98-8cc2-dbd8559a2f60", "Global_Update",  new ContinueExecution( Relay_OnLateUpdate_2 ) ) == true )
        {
            return;
        }
    }
    
    void Relay_OnFixedUpdate_2()
    {
        if ( CheckDebugBreak("de1f3e7e-b8d4-4e98-8cc2-dbd8559a2f60", "Global_Update",  new ContinueExecution( Relay_OnFixedUpdate_2 ) ) == true )
        {
            return;
        }
    }
    
    void Relay_In_3()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            
            if ( CheckDebugBreak("acaa50c3-b116-4e4b-85cb-c34583331277", "Get_Children_By_Name",  new ContinueExecution( Relay_In_3 ) ) == true )
            {
                return;
            }
            
            // Searches the host captured in Start, using the name, match type and recursion fields
            // declared above.
            logic_uScriptAct_GetChildrenByName_Target_3 = owner_Connection_4;
            logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_3.In( logic_uScriptAct_GetChildrenByName_Target_3, logic_uScriptAct_GetChildrenByName_Name_3, logic_uScriptAct_GetChildrenByName_SearchMethod_3, logic_uScriptAct_GetChildrenByName_recursive_3, out logic_uScriptAct_GetChildrenByName_FirstChild_3, out logic_uScriptAct_GetChildrenByName_Children_3, out logic_uScriptAct_GetChildrenByName_ChildrenCount_3 );
            // Only the first match is kept. The Children and ChildrenCount outputs are written but
            // not read anywhere.
            local_5_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_3;
            if ( local_5_UnityEngine_GameObject_previous != local_5_UnityEngine_GameObject ||
                m_RegisteredForEvents == false )
            {
                local_5_UnityEngine_GameObject_previous = local_5_UnityEngine_GameObject;
            }
            //COMPLETE CHECK
            if ( logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_3.Out == true )
            {
                // The position read runs only when the search node reports Out. local_5 has
                // already been overwritten either way.
                Relay_In_9();
            }
            return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript boulet_script.uscript at Get Children By Name.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Reached from the FinishedSpawning handler. Apart from the counter and breakpoint check, it
    /// does nothing.
    /// </summary>
    void Relay_FinishedSpawning_8()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            
            if ( CheckDebugBreak("2c2c403b-08a7-49d3-9efb-16be3a8a6566", "Spawn_Prefab_At_Location",  new ContinueExecution( Relay_FinishedSpawning_8 ) ) == true )
            {
                return;
            }
            
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript boulet_script.uscript at Spawn Prefab At Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Spawns the prefab at the last position read from the "tireur" child. Rotation, resource path
    /// and spawned name are passed from their fields unchanged.
    /// </summary>
    void Relay_In_8()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            
            if ( CheckDebugBreak("2c2c403b-08a7-49d3-9efb-16be3a8a6566", "Spawn_Prefab_At_Location",  new ContinueExecution( Relay_In_8 ) ) == true )
            {
                return;
            }
            
            logic_uScriptAct_SpawnPrefabAtLocation_SpawnPosition_8 = local_10_UnityEngine_Vector3;
            logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_8.In( logic_uScriptAct_SpawnPrefabAtLocation_PrefabName_8, logic_uScriptAct_SpawnPrefabAtLocation_ResourcePath_8, logic_uScriptAct_SpawnPrefabAtLocation_SpawnPosition_8, logic_uScriptAct_SpawnPrefabAtLocation_SpawnRotation_8, logic_uScriptAct_SpawnPrefabAtLocation_SpawnedName_8, out logic_uScriptAct_SpawnPrefabAtLocation_SpawnedGameObject_8, out logic_uScriptAct_SpawnPrefabAtLocation_SpawnedInstancedID_8 );
            // The new object replaces the previous one as the velocity target from the next
            // OnUpdate on.
            local_boulet_UnityEngine_GameObject = logic_uScriptAct_SpawnPrefabAtLocation_SpawnedGameObject_8;
            if ( local_boulet_UnityEngine_GameObject_previous != local_boulet_UnityEngine_GameObject ||
                m_RegisteredForEvents == false )
            {
                local_boulet_UnityEngine_GameObject_previous = local_boulet_UnityEngine_GameObject;
            }
            //COMPLETE CHECK
            if ( logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_8.Immediate == true )
            {
                // When the spawn node's Immediate property is true, the delay restarts, so
                // spawning repeats: start event, delay of 2, spawn, delay of 2, spawn, and so on.
                Relay_In_23();
            }
            return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript boulet_script.uscript at Spawn Prefab At Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Runs only from Relay_In_3, in the same chain, right after local_5 has been refreshed.
    /// </summary>
    void Relay_In_9()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            
            if ( CheckDebugBreak("eb3b4436-2e57-41ae-b983-9538171cd13a", "Get_Position_and_Rotation",  new ContinueExecution( Relay_In_9 ) ) == true )
            {
                return;
            }
            
            
            if ( local_5_UnityEngine_GameObject_previous != local_5_UnityEngine_GameObject ||
                m_RegisteredForEvents == false )
            {
                local_5_UnityEngine_GameObject_previous = local_5_UnityEngine_GameObject;
            }
            // Reads the child found by the lookup. If the lookup found nothing, this is whatever
            // local_5 now holds.
            logic_uScriptAct_GetPositionAndRotation_Target_9 = local_5_UnityEngine_GameObject;
            logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_9.In( logic_uScriptAct_GetPositionAndRotation_Target_9, logic_uScriptAct_GetPositionAndRotation_GetLocal_9, out logic_uScriptAct_GetPositionAndRotation_Position_9, out logic_uScriptAct_GetPositionAndRotation_Rotation_9, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_9, out logic_uScriptAct_GetPositionAndRotation_Forward_9, out logic_uScriptAct_GetPositionAndRotation_Up_9, out logic_uScriptAct_GetPositionAndRotation_Right_9 );
            // Only Position is kept; rotation and the direction vectors are discarded.
            local_10_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_9;
            return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript boulet_script.uscript at Get Position and Rotation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    void Relay_uScriptStart_22()
    {
        if ( CheckDebugBreak("5a835b7b-779f-4b1b-aa93-996cc31698ac", "uScript_Events",  new ContinueExecution( Relay_uScriptStart_22 ) ) == true )
        {
            return;
        }
        
        Relay_In_23( );
    }
    
    void Relay_uScriptLateStart_22()
    {
        if ( CheckDebugBreak("5a835b7b-779f-4b1b-aa93-996cc31698ac", "uScript_Events",  new ContinueExecution( Relay_uScriptLateStart_22 ) ) == true )
        {
            return;
        }
    }
    
    void Relay_In_23()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            
            if ( CheckDebugBreak("7e6298b2-af05-4b8c-b57d-9ef3e7eeaa94", "Delay",  new ContinueExecution( Relay_In_23 ) ) == true )
            {
                return;
            }
            
            // Starts the delay and turns on polling, so Update calls Relay_DrivenDelay_23 from the
            // next frame.
            logic_uScriptAct_Delay_uScriptAct_Delay_23.In( logic_uScriptAct_Delay_Duration_23, logic_uScriptAct_Delay_SingleFrame_23 );
            logic_uScriptAct_Delay_DrivenDelay_23 = true;
            //COMPLETE CHECK
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_23.AfterDelay == true )
            {
                // If the node reports AfterDelay already in this call, spawning happens at once.
                // That spawn can call back into this method, so a delay that ends immediately
                // would alternate between the two. Each round adds 2 to the count, so the chain
                // stops with a warning after about 500 rounds.
                Relay_In_8();
            }
            return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript boulet_script.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Follows the same flow as Relay_In_23, but calls the node's Stop with the same arguments.
    /// Polling is still turned on afterwards, and AfterDelay can still lead to a spawn.
    /// </summary>
    void Relay_Stop_23()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            
            if ( CheckDebugBreak("7e6298b2-af05-4b8c-b57d-9ef3e7eeaa94", "Delay",  new ContinueExecution( Relay_Stop_23 ) ) == true )
            {
                return;
            }
            
            logic_uScriptAct_Delay_uScriptAct_Delay_23.Stop( logic_uScriptAct_Delay_Duration_23, logic_uScriptAct_Delay_SingleFrame_23 );
            logic_uScriptAct_Delay_DrivenDelay_23 = true;
            //COMPLETE CHECK
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_23.AfterDelay == true )
            {
                Relay_In_8();
            }
            return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript boulet_script.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Has no breakpoint check; it is the per-frame poll that Update calls while the flag is set.
    /// </summary>
    void Relay_DrivenDelay_23()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            // Polling continues only while DrivenDelay() returns true. Spawning needs both that
            // and AfterDelay true in the same frame.
            logic_uScriptAct_Delay_DrivenDelay_23 = logic_uScriptAct_Delay_uScriptAct_Delay_23.DrivenDelay();
            if ( logic_uScriptAct_Delay_DrivenDelay_23 && logic_uScriptAct_Delay_uScriptAct_Delay_23.AfterDelay )
            {
                Relay_In_8();
            }
            return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript boulet_script.uscript at Delay.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Sends each of the four graph variables twice, under a script-qualified name and under an id
    /// string. It runs on each normal Update and just before pausing at a breakpoint.
    /// </summary>
    void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("boulet_script.uscript:5", local_5_UnityEngine_GameObject );
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("33c86d64-d150-4a38-8355-95a49be1b9bc", local_5_UnityEngine_GameObject );
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("boulet_script.uscript:boulet", local_boulet_UnityEngine_GameObject );
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("177c84d6-7de5-4cba-b1b6-cda7ba2ecc60", local_boulet_UnityEngine_GameObject );
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("boulet_script.uscript:ou_tu_va", ou_tu_va );
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("879be40f-315d-4fcb-9112-90fa2608a9d1", ou_tu_va );
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("boulet_script.uscript:10", local_10_UnityEngine_Vector3 );
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8f78c12c-140e-4789-b051-4d4593f5810e", local_10_UnityEngine_Vector3 );
    }
    /// <summary>
    /// CheckDebugBreak: Checks to see if there is a breakpoint and updates the debugger if so.
    /// </summary>
    /// guid: the GUID of the node to check for breakpoints.
    /// name: the user-friendly name of the node for updating the debugger.
    /// method: caller passes a delegate in this slot so that the break can continue the method execution that was stopped.
    /// returns true if there is a breakpoint, otherwise returns false.
    bool CheckDebugBreak(string guid, string name, boulet_script.ContinueExecution method)
    {
        // While paused, every relay stops here without consulting the breakpoint list.
        if (m_Breakpoint == true)
        {
            return true;
        }
        
        // Nothing happens unless the master component lists this node's id as a breakpoint.
        if (uScript_MasterComponent.FindBreakpoint(guid) == true)
        {
            // A matching id means this is the resumed call of the relay that paused. Clearing the
            // mark lets it run, so resuming does not pause at the same node again.
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                // On the first hit, the node is remembered, values are published, the editor is
                // paused with Debug.Break, and the relay is stored so Update can rerun it after
                // resuming.
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                
                UpdateEditorValues();
                Debug.Log("uScript BREAK Node:"+name + " ((Time: " + Time.time + "");
                Debug.Break();
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        // There is no breakpoint on this node, or the relay is resuming past one, so the relay
        // proceeds.
        return false;
    }
}

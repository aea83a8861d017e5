/*
 * Moves the child object named "Scie" of the parent object back and forth between the world
 * positions of its children "Point_A" and "Point_B", passing vitesse_scie as each move's total
 * time. Three update subscriptions on the latest master object find those three children again on
 * every update and copy the two point positions into PointAposition and PointBposition. A start
 * event launches the first move toward PointBposition. Each move's Finished event then starts the
 * opposite move, so the two move nodes keep handing off to each other. relayCallCount limits how
 * many relay steps run between resets, and CheckDebugBreak can halt any chain and resume it later
 * from Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class Scie_scipt : uScriptLogic
{
    /// <summary>
    /// Callback saved by CheckDebugBreak when a breakpoint halts a relay, so that Update can run
    /// that same relay method again on a later frame.
    /// </summary>
    private delegate void ContinueExecution();

    /// <summary>
    /// Upper bound on relay steps between resets. Each guarded relay method post-increments
    /// relayCallCount and runs only while the old value is below this bound. With a count of 1000
    /// the next call fails the test, so the 1001st step logs an error instead of running.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    
    /// <summary>
    /// Object the graph acts on. Only SetParent sets it, and SyncUnityHooks copies it into the
    /// three owner connections that the child searches use as their target.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    /// <summary>
    /// World position of the first child found under the name Point_A. Relay_In_2 rewrites it each
    /// time that branch continues, and Relay_In_19 reads it as the destination of the return move.
    /// Because it is public, a value set from outside lasts only until the next overwrite.
    /// </summary>
    public UnityEngine.Vector3 PointAposition = new UnityEngine.Vector3(  0f, 0f, 0f );
    /// <summary>
    /// Counterpart of PointAposition for Point_B. Relay_In_3 writes it and Relay_In_0 uses it as
    /// the destination of the outbound move.
    /// </summary>
    public UnityEngine.Vector3 PointBposition = new UnityEngine.Vector3(  0f, 0f, 0f );
    uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until OnEnable or Start runs, and false again after OnDisable. While it is false,
    /// every "null or not registered" test in the sync methods passes, which forces subscriptions
    /// to be redone and owner connections to be reassigned even when they are already set.
    /// </summary>
    bool m_RegisteredForEvents = false;
    /// <summary>
    /// Pending resume step. It is non-null only between a breakpoint hit in CheckDebugBreak and the
    /// next Update, which clears it before invoking it.
    /// </summary>
    ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// While true, CheckDebugBreak returns true for every node, so every relay stops at its first
    /// check until Update clears this flag and resumes the saved step.
    /// </summary>
    bool m_Breakpoint = false;
    /// <summary>
    /// Relay steps taken since the last reset. It is set back to zero at the top of Update and of
    /// each Instance_ handler, but only while it is still below MaxRelayCallCount; a count at or
    /// past the cap is left as it is. Example: Instance_OnUpdate_1 resets it to 0, Relay_In_7
    /// raises it to 1, and Relay_In_2 raises it to 2.
    /// </summary>
    int relayCallCount = 0;
    /// <summary>
    /// First match of the Point_B search in Relay_In_11. Relay_In_3 reads this object's position.
    /// </summary>
    UnityEngine.GameObject local_12_UnityEngine_GameObject = default(UnityEngine.GameObject);
    /// <summary>
    /// The _previous copies are only compared with the current value and overwritten by it; nothing
    /// else in this class reads them.
    /// </summary>
    UnityEngine.GameObject local_12_UnityEngine_GameObject_previous;
    /// <summary>
    /// First match of the Point_A search in Relay_In_7. Relay_In_2 reads this object's position.
    /// </summary>
    UnityEngine.GameObject local_9_UnityEngine_GameObject = default(UnityEngine.GameObject);
    UnityEngine.GameObject local_9_UnityEngine_GameObject_previous;
    /// <summary>
    /// First match of the Scie search in Relay_In_15, and the single entry of the target array in
    /// both move nodes. It stays at its default null until that search has run, so a leg started
    /// before then is given a one-element array that holds null.
    /// </summary>
    UnityEngine.GameObject local_Scie_UnityEngine_GameObject = default(UnityEngine.GameObject);
    UnityEngine.GameObject local_Scie_UnityEngine_GameObject_previous;
    /// <summary>
    /// Passed unchanged as totalTime to both move nodes whenever a leg starts. For example, a value
    /// of 2 makes every A-to-B and B-to-A request use totalTime 2. The float is read when the leg
    /// starts, so a change takes effect from the next leg.
    /// </summary>
    public float vitesse_scie;
    /// <summary>
    /// Outbound move node. Relay_In_0 starts it toward PointBposition, Update steps it, and its
    /// Finished event leads through Relay_Finished_0 to the return move.
    /// </summary>
    uScriptAct_MoveToLocation logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_0 = new uScriptAct_MoveToLocation( );
    UnityEngine.GameObject[] logic_uScriptAct_MoveToLocation_targetArray_0 = new UnityEngine.GameObject[] {};
    UnityEngine.Vector3 logic_uScriptAct_MoveToLocation_location_0 = new Vector3( 0, 0, 0 );
    bool logic_uScriptAct_MoveToLocation_asOffset_0 = false;
    float logic_uScriptAct_MoveToLocation_totalTime_0;
    bool logic_uScriptAct_MoveToLocation_Out_0 = true;
    bool logic_uScriptAct_MoveToLocation_Cancelled_0 = true;
    /// <summary>
    /// Target of the Point_A search. SyncUnityHooks fills it with parentGameObject; until then it
    /// is null.
    /// </summary>
    UnityEngine.GameObject owner_Connection_8 = null;
    uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_7 = new uScriptAct_GetChildrenByName( );
    UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_7 = default(UnityEngine.GameObject);
    string logic_uScriptAct_GetChildrenByName_Name_7 = "Point_A";
    /// <summary>
    /// Never assigned, so the search uses the enum's default value.
    /// </summary>
    uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_7;
    bool logic_uScriptAct_GetChildrenByName_recursive_7 = false;
    bool logic_uScriptAct_GetChildrenByName_Out_7 = true;
    UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_7;
    UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_7;
    int logic_uScriptAct_GetChildrenByName_ChildrenCount_7 = 0;
    bool logic_uScriptAct_GetChildrenByName_ChildrenFound_7 = true;
    bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_7 = true;
    /// <summary>
    /// Target of the Point_B search, filled the same way as owner_Connection_8.
    /// </summary>
    UnityEngine.GameObject owner_Connection_10 = null;
    uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_11 = new uScriptAct_GetChildrenByName( );
    UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_11 = default(UnityEngine.GameObject);
    string logic_uScriptAct_GetChildrenByName_Name_11 = "Point_B";
    uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_11;
    bool logic_uScriptAct_GetChildrenByName_recursive_11 = false;
    bool logic_uScriptAct_GetChildrenByName_Out_11 = true;
    UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_11;
    UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_11;
    int logic_uScriptAct_GetChildrenByName_ChildrenCount_11 = 0;
    bool logic_uScriptAct_GetChildrenByName_ChildrenFound_11 = true;
    bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_11 = true;
    /// <summary>
    /// Reads the transform of the Point_A object for Relay_In_2, which copies the Position output
    /// into PointAposition.
    /// </summary>
    uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_2 = new uScriptAct_GetPositionAndRotation( );
    UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_2 = default(UnityEngine.GameObject);
    bool logic_uScriptAct_GetPositionAndRotation_GetLocal_2 = false;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_2;
    UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_2;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_2;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_2;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_2;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_2;
    bool logic_uScriptAct_GetPositionAndRotation_Out_2 = true;
    /// <summary>
    /// Reads the transform of the Point_B object for Relay_In_3, which copies the Position output
    /// into PointBposition.
    /// </summary>
    uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_3 = new uScriptAct_GetPositionAndRotation( );
    UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_3 = default(UnityEngine.GameObject);
    bool logic_uScriptAct_GetPositionAndRotation_GetLocal_3 = false;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_3;
    UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_3;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_3;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_3;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_3;
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_3;
    bool logic_uScriptAct_GetPositionAndRotation_Out_3 = true;
    /// <summary>
    /// The four event_ fields record which master object each subscription was made on, so
    /// UnregisterEventListeners can detach from that same object. Null means no subscription has
    /// been made yet, and SyncEventListeners retries it each time it runs.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_1 = default(UnityEngine.GameObject);
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_4 = default(UnityEngine.GameObject);
    /// <summary>
    /// Target of the Scie search, filled the same way as the other two owner connections.
    /// </summary>
    UnityEngine.GameObject owner_Connection_16 = null;
    uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_15 = new uScriptAct_GetChildrenByName( );
    UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_15 = default(UnityEngine.GameObject);
    string logic_uScriptAct_GetChildrenByName_Name_15 = "Scie";
    uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_15;
    bool logic_uScriptAct_GetChildrenByName_recursive_15 = false;
    bool logic_uScriptAct_GetChildrenByName_Out_15 = true;
    UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_15;
    UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_15;
    int logic_uScriptAct_GetChildrenByName_ChildrenCount_15 = 0;
    bool logic_uScriptAct_GetChildrenByName_ChildrenFound_15 = true;
    bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_15 = true;
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_14 = default(UnityEngine.GameObject);
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_22 = null;
    /// <summary>
    /// Return move node. Relay_In_19 starts it toward PointAposition, and its Finished event leads
    /// through Relay_Finished_19 back to Relay_In_0, which closes the loop.
    /// </summary>
    uScriptAct_MoveToLocation logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_19 = new uScriptAct_MoveToLocation( );
    UnityEngine.GameObject[] logic_uScriptAct_MoveToLocation_targetArray_19 = new UnityEngine.GameObject[] {};
    UnityEngine.Vector3 logic_uScriptAct_MoveToLocation_location_19 = new Vector3( 0, 0, 0 );
    bool logic_uScriptAct_MoveToLocation_asOffset_19 = false;
    float logic_uScriptAct_MoveToLocation_totalTime_19;
    bool logic_uScriptAct_MoveToLocation_Out_19 = true;
    bool logic_uScriptAct_MoveToLocation_Cancelled_19 = true;

    /// <summary>
    /// Called from Start. It refreshes the event subscriptions, records the current object values,
    /// and assigns parentGameObject to each owner connection that is null, or to all three while
    /// the graph is not yet registered. This is the only place those connections are set, so
    /// SetParent must run before it or the child searches get a null target.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // These three blocks copy each current value into its _previous field and have no other
        // effect.
        if( (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject) || m_RegisteredForEvents == false )
        {
            local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
        }
        if( (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject) || m_RegisteredForEvents == false )
        {
            local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
        }
        if( (local_Scie_UnityEngine_GameObject_previous != local_Scie_UnityEngine_GameObject) || m_RegisteredForEvents == false )
        {
            local_Scie_UnityEngine_GameObject_previous = local_Scie_UnityEngine_GameObject;
        }
        // The null test lets a later call fill a connection that was left null. Once set, a
        // connection is replaced only while m_RegisteredForEvents is false.
        if( null == owner_Connection_8 || m_RegisteredForEvents == false )
        {
            owner_Connection_8 = parentGameObject;
        }
        if( null == owner_Connection_10 || m_RegisteredForEvents == false )
        {
            owner_Connection_10 = parentGameObject;
        }
        if( null == owner_Connection_16 || m_RegisteredForEvents == false )
        {
            owner_Connection_16 = parentGameObject;
        }
    }
    
	/// <summary>
	/// Called from OnEnable. It matches SyncUnityHooks but leaves the owner connections alone, so a
	/// parent changed through SetParent does not retarget the searches until SyncUnityHooks runs
	/// again.
	/// </summary>
	private void RegisterForUnityHooks()
    {
        SyncEventListeners();
    // Records current values into the _previous fields only, as in SyncUnityHooks.
    if( (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject) || m_RegisteredForEvents == false )
    {
        local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
    }
    if( (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject) || m_RegisteredForEvents == false )
    {
        local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
    }
    if( (local_Scie_UnityEngine_GameObject_previous != local_Scie_UnityEngine_GameObject) || m_RegisteredForEvents == false )
    {
        local_Scie_UnityEngine_GameObject_previous = local_Scie_UnityEngine_GameObject;
    }
    }
    
    /// <summary>
    /// Attaches this graph's handlers to uScript_MasterComponent.LatestMaster. There are three
    /// uScript_Update subscriptions, each with Update, LateUpdate and FixedUpdate handlers, and one
    /// uScript_Global subscription with the two start handlers. Update calls this on every frame,
    /// so a master that appears later is still picked up. Once a field is non-null and the graph is
    /// registered, its block is skipped, which stops handlers from being added again on every
    /// frame.
    /// </summary>
    private void SyncEventListeners()
    {
        if( null == event_UnityEngine_GameObject_Instance_1 || m_RegisteredForEvents == false )
        {
            // LatestMaster is stored first. If it is null, the field stays null and this block is
            // retried on the next call.
            event_UnityEngine_GameObject_Instance_1 = uScript_MasterComponent.LatestMaster;
            if( null != event_UnityEngine_GameObject_Instance_1 )
            {
                // Reuses the component if the master already has one and adds it only when it is
                // missing, so all three update subscriptions can share one component.
                uScript_Update temp = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Update>();
                if( null == temp )
                {
                    temp = event_UnityEngine_GameObject_Instance_1.AddComponent<uScript_Update>();
                }
                if( null != temp )
                {
                    // The LateUpdate and FixedUpdate handlers lead to relays that only run the
                    // breakpoint check.
                    temp.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_1 );
                    temp.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_1 );
                    temp.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_1 );
                }
            }
        }
        if( null == event_UnityEngine_GameObject_Instance_4 || m_RegisteredForEvents == false )
        {
            // Second update subscription; its OnUpdate drives the Point_B branch.
            event_UnityEngine_GameObject_Instance_4 = uScript_MasterComponent.LatestMaster;
            if( null != event_UnityEngine_GameObject_Instance_4 )
            {
                uScript_Update temp = event_UnityEngine_GameObject_Instance_4.GetComponent<uScript_Update>();
                if( null == temp )
                {
                    temp = event_UnityEngine_GameObject_Instance_4.AddComponent<uScript_Update>();
                }
                if( null != temp )
                {
                    temp.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_4 );
                    temp.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_4 );
                    temp.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_4 );
                }
            }
        }
        if( null == event_UnityEngine_GameObject_Instance_14 || m_RegisteredForEvents == false )
        {
            // Third update subscription; its OnUpdate drives the Scie search.
            event_UnityEngine_GameObject_Instance_14 = uScript_MasterComponent.LatestMaster;
            if( null != event_UnityEngine_GameObject_Instance_14 )
            {
                uScript_Update temp = event_UnityEngine_GameObject_Instance_14.GetComponent<uScript_Update>();
                if( null == temp )
                {
                    temp = event_UnityEngine_GameObject_Instance_14.AddComponent<uScript_Update>();
                }
                if( null != temp )
                {
                    temp.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_14 );
                    temp.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_14 );
                    temp.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_14 );
                }
            }
        }
        if( null == event_UnityEngine_GameObject_Instance_22 || m_RegisteredForEvents == false )
        {
            // This block uses uScript_Global instead and supplies the start event that launches
            // the first move.
            event_UnityEngine_GameObject_Instance_22 = uScript_MasterComponent.LatestMaster;
            if( null != event_UnityEngine_GameObject_Instance_22 )
            {
                uScript_Global temp = event_UnityEngine_GameObject_Instance_22.GetComponent<uScript_Global>();
                if( null == temp )
                {
                    temp = event_UnityEngine_GameObject_Instance_22.AddComponent<uScript_Global>();
                }
                if( null != temp )
                {
                    temp.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_22 );
                    temp.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_22 );
                }
            }
        }
    }

    /// <summary>
    /// Detaches every handler that SyncEventListeners added from the objects recorded in the event_
    /// fields. Removal uses fresh delegates; C# delegate removal matches on target and method, so
    /// these remove the earlier ones. The event_ fields are not cleared, so resubscribing depends
    /// on m_RegisteredForEvents being false on the next sync.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if( null != event_UnityEngine_GameObject_Instance_1 )
        {
            uScript_Update temp = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Update>();
            if( null != temp )
            {
                temp.OnUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnUpdate_1 );
                temp.OnLateUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_1 );
                temp.OnFixedUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_1 );
            }
        }
        if( null != event_UnityEngine_GameObject_Instance_4 )
        {
            uScript_Update temp = event_UnityEngine_GameObject_Instance_4.GetComponent<uScript_Update>();
            if( null != temp )
            {
                temp.OnUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnUpdate_4 );
                temp.OnLateUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_4 );
                temp.OnFixedUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_4 );
            }
        }
        if( null != event_UnityEngine_GameObject_Instance_14 )
        {
            uScript_Update temp = event_UnityEngine_GameObject_Instance_14.GetComponent<uScript_Update>();
            if( null != temp )
            {
                temp.OnUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnUpdate_14 );
                temp.OnLateUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_14 );
                temp.OnFixedUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_14 );
            }
        }
        if( null != event_UnityEngine_GameObject_Instance_22 )
        {
            uScript_Global temp = event_UnityEngine_GameObject_Instance_22.GetComponent<uScript_Global>();
            if( null != temp )
            {
                temp.uScriptStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptStart_22 );
                temp.uScriptLateStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_22 );
            }
        }
    }

    /// <summary>
    /// Records the graph's parent object and passes it to each of the seven node instances. It must
    /// run before SyncUnityHooks for the child searches to get a real target.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_0.SetParent(g);
          logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_2.SetParent(g);
          logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_3.SetParent(g);
          logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_7.SetParent(g);
          logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_11.SetParent(g);
          logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_15.SetParent(g);
          logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_19.SetParent(g);
}

    /// <summary>
    /// Connects each move node's Finished event to the relay that starts the opposite leg.
    /// OnDestroy removes the same two handlers.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_0.Finished += uScriptAct_MoveToLocation_Finished_0;
        logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_19.Finished += uScriptAct_MoveToLocation_Finished_19;
    }

    

    /// <summary>
    /// Runs the full sync while m_RegisteredForEvents may already be true from OnEnable. In that
    /// case the existing subscriptions are kept, and only null event fields and null owner
    /// connections are filled. It then marks the graph as registered.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Subscribes while the flag is false, then sets it so later syncs do not subscribe a second
    /// time.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Removes all event handlers and clears the registered flag so that the next sync subscribes
    /// again from scratch.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Per-frame driver. After the conditional counter reset, a pending breakpoint continuation
    /// takes the whole frame: the method runs the saved step and returns without publishing values
    /// or stepping the moves. Otherwise it publishes values to the editor, retries subscriptions
    /// and steps both move nodes.
    /// </summary>
    public void Update()
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        if( null != m_ContinueExecution )
        {
            // The field is copied and cleared before the call, so a breakpoint hit again during
            // the resumed step can store a new continuation without it being wiped.
            ContinueExecution temp = m_ContinueExecution;
            m_ContinueExecution = null;
            // Cleared so the resumed relay's own CheckDebugBreak call does not return early at its
            // first test.
            m_Breakpoint = false;
            temp();
            return;
        }
        UpdateEditorValues();
        SyncEventListeners();
        logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_0.Update();
        logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_19.Update();
    }

    /// <summary>
    /// Removes the two Finished handlers that Awake added.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_0.Finished -= uScriptAct_MoveToLocation_Finished_0;
        logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_19.Finished -= uScriptAct_MoveToLocation_Finished_19;
    }

    /// <summary>
    /// Each Instance_ handler resets the relay counter when it is below the cap, then forwards to
    /// its Relay_ method. Handlers 1, 4 and 14 come from the three update subscriptions, and
    /// handler 22 comes from the global start events.
    /// </summary>
    void Instance_OnUpdate_1( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnUpdate_1();
    }

    /// <summary>
    /// The LateUpdate and FixedUpdate paths end at a breakpoint check and trigger no node.
    /// </summary>
    void Instance_OnLateUpdate_1( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnLateUpdate_1();
    }

    void Instance_OnFixedUpdate_1( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnFixedUpdate_1();
    }

    void Instance_OnUpdate_4( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnUpdate_4();
    }

    void Instance_OnLateUpdate_4( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnLateUpdate_4();
    }

    void Instance_OnFixedUpdate_4( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnFixedUpdate_4();
    }

    void Instance_OnUpdate_14( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnUpdate_14();
    }

    void Instance_OnLateUpdate_14( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnLateUpdate_14();
    }

    void Instance_OnFixedUpdate_14( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_OnFixedUpdate_14();
    }

    void Instance_uScriptStart_22( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_uScriptStart_22();
    }

    void Instance_uScriptLateStart_22( object o, System.EventArgs e )
    {
        if( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        Relay_uScriptLateStart_22();
    }

    /// <summary>
    /// The end of the outbound move starts the return leg through Relay_Finished_0 and then
    /// Relay_In_19.
    /// </summary>
    void uScriptAct_MoveToLocation_Finished_0(object o, System.EventArgs e)
    {
        Relay_Finished_0();
    }

    /// <summary>
    /// The end of the return move starts the outbound leg again through Relay_Finished_19 and then
    /// Relay_In_0.
    /// </summary>
    void uScriptAct_MoveToLocation_Finished_19(object o, System.EventArgs e)
    {
        Relay_Finished_19();
    }

    /// <summary>
    /// Counts one relay step, honors any breakpoint on the outbound node, then starts the return
    /// leg. If a leg were to finish during its own In call, the two legs would recurse into each
    /// other; the counter stops that after MaxRelayCallCount steps.
    /// </summary>
    void Relay_Finished_0()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                // On a breakpoint, this method itself is saved as the continuation, so resuming
                // re-enters here and runs the counter test again.
                if( CheckDebugBreak( "11d3cf02-053a-4ebc-a11a-c90306be7ac9", "Move_To_Location", new ContinueExecution( Relay_Finished_0 ) ) ){ return; }
                Relay_In_19();
            }
        }
        else
        {
            // Reached only when the counter is at or past the cap. The return leg is skipped, so
            // the hand-off between the two move nodes stops here.
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Starts the outbound leg. It builds a one-element target array holding the Scie object, sets
    /// the destination to the current PointBposition and totalTime to vitesse_scie, and calls In on
    /// move node 0. It is reached from the start event and from each finished return leg.
    /// </summary>
    void Relay_In_0()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                if( CheckDebugBreak( "11d3cf02-053a-4ebc-a11a-c90306be7ac9", "Move_To_Location", new ContinueExecution( Relay_In_0 ) ) ){ return; }
                // The list and array are rebuilt on each call, so the target is always the Scie
                // object found most recently.
                List<UnityEngine.GameObject> logic_uScriptAct_MoveToLocation_targetArray_0_uSEmbeddedParameterCombine = new List<UnityEngine.GameObject>();
                // Scie local_Scie_UnityEngine_GameObject
                if( (local_Scie_UnityEngine_GameObject_previous != local_Scie_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_Scie_UnityEngine_GameObject_previous = local_Scie_UnityEngine_GameObject;
                }
                logic_uScriptAct_MoveToLocation_targetArray_0_uSEmbeddedParameterCombine.Add(local_Scie_UnityEngine_GameObject);
                logic_uScriptAct_MoveToLocation_targetArray_0 = logic_uScriptAct_MoveToLocation_targetArray_0_uSEmbeddedParameterCombine.ToArray();
                // PointBposition is copied at this moment. Later writes from Relay_In_3 do not
                // reach this leg through this call.
                logic_uScriptAct_MoveToLocation_location_0 = PointBposition;
                logic_uScriptAct_MoveToLocation_totalTime_0 = vitesse_scie;
                logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_0.In(logic_uScriptAct_MoveToLocation_targetArray_0, logic_uScriptAct_MoveToLocation_location_0, logic_uScriptAct_MoveToLocation_asOffset_0, logic_uScriptAct_MoveToLocation_totalTime_0);
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Prepares the same inputs as Relay_In_0 but calls Cancel on move node 0 instead of In.
    /// </summary>
    void Relay_Cancel_0()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                if( CheckDebugBreak( "11d3cf02-053a-4ebc-a11a-c90306be7ac9", "Move_To_Location", new ContinueExecution( Relay_Cancel_0 ) ) ){ return; }
                List<UnityEngine.GameObject> logic_uScriptAct_MoveToLocation_targetArray_0_uSEmbeddedParameterCombine = new List<UnityEngine.GameObject>();
                // Scie local_Scie_UnityEngine_GameObject
                if( (local_Scie_UnityEngine_GameObject_previous != local_Scie_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_Scie_UnityEngine_GameObject_previous = local_Scie_UnityEngine_GameObject;
                }
                logic_uScriptAct_MoveToLocation_targetArray_0_uSEmbeddedParameterCombine.Add(local_Scie_UnityEngine_GameObject);
                logic_uScriptAct_MoveToLocation_targetArray_0 = logic_uScriptAct_MoveToLocation_targetArray_0_uSEmbeddedParameterCombine.ToArray();
                logic_uScriptAct_MoveToLocation_location_0 = PointBposition;
                logic_uScriptAct_MoveToLocation_totalTime_0 = vitesse_scie;
                logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_0.Cancel(logic_uScriptAct_MoveToLocation_targetArray_0, logic_uScriptAct_MoveToLocation_location_0, logic_uScriptAct_MoveToLocation_asOffset_0, logic_uScriptAct_MoveToLocation_totalTime_0);
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Per-frame entry to the Point_A branch. It does not count against relayCallCount itself; only
    /// the relays it calls do.
    /// </summary>
    void Relay_OnUpdate_1()
    {
        {
            if( CheckDebugBreak( "745f8de9-9dfc-4cbb-af64-b03b515ff521", "Global_Update", new ContinueExecution( Relay_OnUpdate_1 ) ) ){ return; }
            // Pass Through.
            Relay_In_7();
        }
    }

    void Relay_OnLateUpdate_1()
    {
        {
            if( CheckDebugBreak( "745f8de9-9dfc-4cbb-af64-b03b515ff521", "Global_Update", new ContinueExecution( Relay_OnLateUpdate_1 ) ) ){ return; }
        }
    }

    void Relay_OnFixedUpdate_1()
    {
        {
            if( CheckDebugBreak( "745f8de9-9dfc-4cbb-af64-b03b515ff521", "Global_Update", new ContinueExecution( Relay_OnFixedUpdate_1 ) ) ){ return; }
        }
    }

    /// <summary>
    /// Second step of the Point_A branch. It reads the transform of the object that Relay_In_7
    /// found and copies its position into PointAposition. It runs only when that search reported
    /// Out, so otherwise PointAposition keeps its last value.
    /// </summary>
    void Relay_In_2()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                if( CheckDebugBreak( "2da62b03-50ea-42ed-b468-4b095228c620", "Get_Position_and_Rotation", new ContinueExecution( Relay_In_2 ) ) ){ return; }
                // 9 local_9_UnityEngine_GameObject
                if( (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
                }
                logic_uScriptAct_GetPositionAndRotation_Target_2 = local_9_UnityEngine_GameObject;
                logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_2.In(logic_uScriptAct_GetPositionAndRotation_Target_2, logic_uScriptAct_GetPositionAndRotation_GetLocal_2, out logic_uScriptAct_GetPositionAndRotation_Position_2, out logic_uScriptAct_GetPositionAndRotation_Rotation_2, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_2, out logic_uScriptAct_GetPositionAndRotation_Forward_2, out logic_uScriptAct_GetPositionAndRotation_Up_2, out logic_uScriptAct_GetPositionAndRotation_Right_2);
                PointAposition = logic_uScriptAct_GetPositionAndRotation_Position_2;
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Get Position and Rotation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Second step of the Point_B branch, the same as Relay_In_2 but reading local_12 and writing
    /// PointBposition.
    /// </summary>
    void Relay_In_3()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                if( CheckDebugBreak( "7e0c1f55-7358-40c8-aecc-252e677a037a", "Get_Position_and_Rotation", new ContinueExecution( Relay_In_3 ) ) ){ return; }
                // 12 local_12_UnityEngine_GameObject
                if( (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
                }
                logic_uScriptAct_GetPositionAndRotation_Target_3 = local_12_UnityEngine_GameObject;
                logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_3.In(logic_uScriptAct_GetPositionAndRotation_Target_3, logic_uScriptAct_GetPositionAndRotation_GetLocal_3, out logic_uScriptAct_GetPositionAndRotation_Position_3, out logic_uScriptAct_GetPositionAndRotation_Rotation_3, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_3, out logic_uScriptAct_GetPositionAndRotation_Forward_3, out logic_uScriptAct_GetPositionAndRotation_Up_3, out logic_uScriptAct_GetPositionAndRotation_Right_3);
                PointBposition = logic_uScriptAct_GetPositionAndRotation_Position_3;
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Get Position and Rotation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Per-frame entry to the Point_B branch, uncounted like Relay_OnUpdate_1.
    /// </summary>
    void Relay_OnUpdate_4()
    {
        {
            if( CheckDebugBreak( "ee51c7a8-8a0d-474d-8092-9f41b1c05d1a", "Global_Update", new ContinueExecution( Relay_OnUpdate_4 ) ) ){ return; }
            // Pass Through.
            Relay_In_11();
        }
    }

    void Relay_OnLateUpdate_4()
    {
        {
            if( CheckDebugBreak( "ee51c7a8-8a0d-474d-8092-9f41b1c05d1a", "Global_Update", new ContinueExecution( Relay_OnLateUpdate_4 ) ) ){ return; }
        }
    }

    void Relay_OnFixedUpdate_4()
    {
        {
            if( CheckDebugBreak( "ee51c7a8-8a0d-474d-8092-9f41b1c05d1a", "Global_Update", new ContinueExecution( Relay_OnFixedUpdate_4 ) ) ){ return; }
        }
    }

    /// <summary>
    /// Searches the owner connection's children for Point_A and stores the first match in local_9.
    /// It continues to Relay_In_2 only when the node's Out flag is true. One pass through this
    /// branch uses two relay steps: this call and Relay_In_2.
    /// </summary>
    void Relay_In_7()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                bool logic_uScriptAct_GetChildrenByName_Out_7_uSEmbeddedParameterTest;
                if( CheckDebugBreak( "a5112095-a7b8-43aa-be23-6b8def057b4e", "Get_Children_By_Name", new ContinueExecution( Relay_In_7 ) ) ){ return; }
                logic_uScriptAct_GetChildrenByName_Target_7 = owner_Connection_8;
                logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_7.In(logic_uScriptAct_GetChildrenByName_Target_7, logic_uScriptAct_GetChildrenByName_Name_7, logic_uScriptAct_GetChildrenByName_SearchMethod_7, logic_uScriptAct_GetChildrenByName_recursive_7, out logic_uScriptAct_GetChildrenByName_FirstChild_7, out logic_uScriptAct_GetChildrenByName_Children_7, out logic_uScriptAct_GetChildrenByName_ChildrenCount_7);
                local_9_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_7;
                if( (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
                }
                // Out is read after In returns, so it reflects this search.
                logic_uScriptAct_GetChildrenByName_Out_7_uSEmbeddedParameterTest = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_7.Out;
                if( true == logic_uScriptAct_GetChildrenByName_Out_7_uSEmbeddedParameterTest )
                {
                    // Out logic
                    Relay_In_2();
                }
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Get Children By Name.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Point_B counterpart of Relay_In_7. It stores the first match in local_12 and continues to
    /// Relay_In_3 when Out is true.
    /// </summary>
    void Relay_In_11()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                bool logic_uScriptAct_GetChildrenByName_Out_11_uSEmbeddedParameterTest;
                if( CheckDebugBreak( "a9046ce1-1504-4d4e-9db5-bce788de4619", "Get_Children_By_Name", new ContinueExecution( Relay_In_11 ) ) ){ return; }
                logic_uScriptAct_GetChildrenByName_Target_11 = owner_Connection_10;
                logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_11.In(logic_uScriptAct_GetChildrenByName_Target_11, logic_uScriptAct_GetChildrenByName_Name_11, logic_uScriptAct_GetChildrenByName_SearchMethod_11, logic_uScriptAct_GetChildrenByName_recursive_11, out logic_uScriptAct_GetChildrenByName_FirstChild_11, out logic_uScriptAct_GetChildrenByName_Children_11, out logic_uScriptAct_GetChildrenByName_ChildrenCount_11);
                local_12_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_11;
                if( (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
                }
                logic_uScriptAct_GetChildrenByName_Out_11_uSEmbeddedParameterTest = logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_11.Out;
                if( true == logic_uScriptAct_GetChildrenByName_Out_11_uSEmbeddedParameterTest )
                {
                    // Out logic
                    Relay_In_3();
                }
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Get Children By Name.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Per-frame entry to the Scie search, uncounted like the other OnUpdate relays.
    /// </summary>
    void Relay_OnUpdate_14()
    {
        {
            if( CheckDebugBreak( "e5eb789c-b292-42d6-af27-d1cf2fc47847", "Global_Update", new ContinueExecution( Relay_OnUpdate_14 ) ) ){ return; }
            // Pass Through.
            Relay_In_15();
        }
    }

    void Relay_OnLateUpdate_14()
    {
        {
            if( CheckDebugBreak( "e5eb789c-b292-42d6-af27-d1cf2fc47847", "Global_Update", new ContinueExecution( Relay_OnLateUpdate_14 ) ) ){ return; }
        }
    }

    void Relay_OnFixedUpdate_14()
    {
        {
            if( CheckDebugBreak( "e5eb789c-b292-42d6-af27-d1cf2fc47847", "Global_Update", new ContinueExecution( Relay_OnFixedUpdate_14 ) ) ){ return; }
        }
    }

    /// <summary>
    /// Searches the owner's children for Scie on every update and stores the first match. It has no
    /// outgoing relay, so the move relays pick up the new object the next time a leg starts.
    /// </summary>
    void Relay_In_15()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                if( CheckDebugBreak( "76a84016-92f6-434e-bc5c-556033fdcc1a", "Get_Children_By_Name", new ContinueExecution( Relay_In_15 ) ) ){ return; }
                logic_uScriptAct_GetChildrenByName_Target_15 = owner_Connection_16;
                logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_15.In(logic_uScriptAct_GetChildrenByName_Target_15, logic_uScriptAct_GetChildrenByName_Name_15, logic_uScriptAct_GetChildrenByName_SearchMethod_15, logic_uScriptAct_GetChildrenByName_recursive_15, out logic_uScriptAct_GetChildrenByName_FirstChild_15, out logic_uScriptAct_GetChildrenByName_Children_15, out logic_uScriptAct_GetChildrenByName_ChildrenCount_15);
                local_Scie_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_15;
                if( (local_Scie_UnityEngine_GameObject_previous != local_Scie_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_Scie_UnityEngine_GameObject_previous = local_Scie_UnityEngine_GameObject;
                }
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Get Children By Name.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Finishing the return leg restarts the outbound leg. Example with vitesse_scie 2: the start
    /// event calls Relay_In_0 (to B, totalTime 2), its Finished event leads to Relay_In_19 (to A,
    /// totalTime 2), and that Finished event leads back to Relay_In_0.
    /// </summary>
    void Relay_Finished_19()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                if( CheckDebugBreak( "ab4133d4-e694-4c41-bb3c-dd276a728485", "Move_To_Location", new ContinueExecution( Relay_Finished_19 ) ) ){ return; }
                Relay_In_0();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Starts the return leg the same way Relay_In_0 starts the outbound one, but toward
    /// PointAposition on move node 19.
    /// </summary>
    void Relay_In_19()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                if( CheckDebugBreak( "ab4133d4-e694-4c41-bb3c-dd276a728485", "Move_To_Location", new ContinueExecution( Relay_In_19 ) ) ){ return; }
                List<UnityEngine.GameObject> logic_uScriptAct_MoveToLocation_targetArray_19_uSEmbeddedParameterCombine = new List<UnityEngine.GameObject>();
                // Scie local_Scie_UnityEngine_GameObject
                if( (local_Scie_UnityEngine_GameObject_previous != local_Scie_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_Scie_UnityEngine_GameObject_previous = local_Scie_UnityEngine_GameObject;
                }
                logic_uScriptAct_MoveToLocation_targetArray_19_uSEmbeddedParameterCombine.Add(local_Scie_UnityEngine_GameObject);
                logic_uScriptAct_MoveToLocation_targetArray_19 = logic_uScriptAct_MoveToLocation_targetArray_19_uSEmbeddedParameterCombine.ToArray();
                // PointA
                logic_uScriptAct_MoveToLocation_location_19 = PointAposition;
                logic_uScriptAct_MoveToLocation_totalTime_19 = vitesse_scie;
                logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_19.In(logic_uScriptAct_MoveToLocation_targetArray_19, logic_uScriptAct_MoveToLocation_location_19, logic_uScriptAct_MoveToLocation_asOffset_19, logic_uScriptAct_MoveToLocation_totalTime_19);
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// Prepares the same inputs as Relay_In_19 but calls Cancel on move node 19.
    /// </summary>
    void Relay_Cancel_19()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                if( CheckDebugBreak( "ab4133d4-e694-4c41-bb3c-dd276a728485", "Move_To_Location", new ContinueExecution( Relay_Cancel_19 ) ) ){ return; }
                List<UnityEngine.GameObject> logic_uScriptAct_MoveToLocation_targetArray_19_uSEmbeddedParameterCombine = new List<UnityEngine.GameObject>();
                // Scie local_Scie_UnityEngine_GameObject
                if( (local_Scie_UnityEngine_GameObject_previous != local_Scie_UnityEngine_GameObject) || m_RegisteredForEvents == false )
                {
                    local_Scie_UnityEngine_GameObject_previous = local_Scie_UnityEngine_GameObject;
                }
                logic_uScriptAct_MoveToLocation_targetArray_19_uSEmbeddedParameterCombine.Add(local_Scie_UnityEngine_GameObject);
                logic_uScriptAct_MoveToLocation_targetArray_19 = logic_uScriptAct_MoveToLocation_targetArray_19_uSEmbeddedParameterCombine.ToArray();
                // PointA
                logic_uScriptAct_MoveToLocation_location_19 = PointAposition;
                logic_uScriptAct_MoveToLocation_totalTime_19 = vitesse_scie;
                logic_uScriptAct_MoveToLocation_uScriptAct_MoveToLocation_19.Cancel(logic_uScriptAct_MoveToLocation_targetArray_19, logic_uScriptAct_MoveToLocation_location_19, logic_uScriptAct_MoveToLocation_asOffset_19, logic_uScriptAct_MoveToLocation_totalTime_19);
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Scie_scipt.uscript at Move To Location.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }

    /// <summary>
    /// In this class, the global start event is the only entry that starts the first leg; the
    /// update branches only refresh objects and positions.
    /// </summary>
    void Relay_uScriptStart_22()
    {
        {
            if( CheckDebugBreak( "74ca1284-e67d-40df-8f34-b9594ba16bfe", "uScript_Events", new ContinueExecution( Relay_uScriptStart_22 ) ) ){ return; }
            // Pass Through.
            Relay_In_0();
        }
    }

    /// <summary>
    /// Only the breakpoint check runs here; no node follows the late start.
    /// </summary>
    void Relay_uScriptLateStart_22()
    {
        {
            if( CheckDebugBreak( "74ca1284-e67d-40df-8f34-b9594ba16bfe", "uScript_Events", new ContinueExecution( Relay_uScriptLateStart_22 ) ) ){ return; }
        }
    }

    /// <summary>
    /// Publishes the six graph variables to the master component, each under two keys: a
    /// file-and-name key and a node id. It runs on each normal Update and again at each breakpoint
    /// hit before the editor pauses, so the shown values match the halted state.
    /// </summary>
    void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Scie_scipt.uscript:9", local_9_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("21f66f5e-d6a8-4ff0-b9ab-3d250f7daa6f", local_9_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Scie_scipt.uscript:12", local_12_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ada0a961-a72e-49b1-a59c-bb469fa11123", local_12_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Scie_scipt.uscript:PointBposition", PointBposition);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0d9f0b45-7600-4d83-9ae7-2fef7a844c45", PointBposition);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Scie_scipt.uscript:Scie", local_Scie_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0677e159-7985-4d15-9237-96de334a7e5e", local_Scie_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Scie_scipt.uscript:PointAposition", PointAposition);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("beae96f2-7ba6-4fb5-89c6-bf003028b5f2", PointAposition);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Scie_scipt.uscript:vitesse_scie", vitesse_scie);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("22ba9ba9-d442-4b4e-abc1-14e5b0669013", vitesse_scie);
    }
    /// <summary>
    /// Returns true when the caller must stop. On the first arrival at a node with a breakpoint, it
    /// records that node, refreshes editor values, logs, pauses with Debug.Break, saves the caller
    /// and sets m_Breakpoint. Update later clears the flag and runs the caller again. This time
    /// CurrentBreakpoint matches, so it is cleared and false lets the node run. A node without a
    /// breakpoint returns false.
    /// </summary>
    private bool CheckDebugBreak( string guid, string name, ContinueExecution method )
    {
        // A pending breakpoint blocks every node, not only the one that was hit.
        if( m_Breakpoint ){return true;}
        if( uScript_MasterComponent.FindBreakpoint( guid ) )
        {
            if( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid )
            {
                // Resume pass: clearing the current breakpoint lets the same node break again on
                // its next arrival.
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                Debug.Log( "uScript BREAK Node:" + name + " ((Time: " + Time.time + "" );
                Debug.Break();
                // The saved method is the relay that called this check, so resuming repeats that
                // relay's counting and its breakpoint check.
                m_ContinueExecution = new ContinueExecution( method );
                m_Breakpoint = true;
                return true;
            }
        }
        return false;
    }
}

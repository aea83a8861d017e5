/*
 * Opens a door when a Player-tagged object enters a button's trigger, with the door and button
 * found again every frame among the owner's children. Two update sources subscribe to the
 * uScript_Update events on uScript_MasterComponent.LatestMaster. On each update, one looks up the
 * owner's direct child named "Porte" and stores it. The other looks up the child named "Bouton"
 * and moves the trigger-event subscriptions onto it whenever that child changes. When an object
 * enters the button's trigger and carries every listed tag, the Porte object is handed to a
 * delayed destroy node and its Animator gets the "Ouverture" trigger. A shared relay counter caps
 * chained node calls, and CheckDebugBreak can pause the editor at any node and resume it from
 * Update through a stored continuation.
 */
using UnityEngine;

using System.Collections.Generic;
[System.Serializable]
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]

public class Bouton_script : uScriptLogic
{
   /// <summary>
   /// True while execution is paused at a node breakpoint. Every CheckDebugBreak call returns true
   /// while it is set, so no node runs until Update clears it just before invoking the stored
   /// continuation.
   /// </summary>
   private bool m_Breakpoint;

      /// <summary>
      /// Upper bound on relay calls between counter resets. Each Relay_In, Relay_WaitOneTick and
      /// Relay_SetTrigger call adds one, and a call made once the count has reached 1000 logs a
      /// possible infinite loop instead of running its node.
      /// </summary>
      private const int MaxRelayCallCount = 1000;
   /// <summary>
   /// Cleared to zero at the start of Update and of each event handler, but only while it is still
   /// below MaxRelayCallCount.
   /// </summary>
   private int relayCallCount;
   #pragma warning disable 219

      /// <summary>
      /// Owner object supplied by SetParent. It is copied into both owner connections, which act as
      /// the search roots for the child lookups.
      /// </summary>
      private UnityEngine.GameObject parentGameObject;
   #pragma warning restore 219
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// While false, every "changed or not registered" check in this class passes, so values are
   /// reassigned and handlers resubscribed even if nothing changed. Start and OnEnable set it to
   /// true after hooking; OnDisable sets it back to false.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Signature shared by the relay methods, so any of them can be stored and replayed after a
   /// breakpoint.
   /// </summary>
   delegate void ContinueExecution();
   /// <summary>
   /// Relay to replay on the next Update after a breakpoint. Update nulls it before invoking it, so
   /// it runs only once.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;

   //externals
   
   /// <summary>
   /// DO NOT SET THIS VARIABLE DIRECTLY! Doing so will bypass any Null Checks in the 
   /// property setters and lead to unpredictable results, if not the dreaded NREs!
   /// 
   /// Instead use the Actions:
   /// Object - Get Variable
   /// Object - Set Variable
   /// </summary>
   private UnityEngine.GameObject local_2_UnityEngine_GameObject;
   /// <summary>
   /// Last value of local_2 seen by the sync checks. No listeners hang off this object, so it only
   /// mirrors the current value.
   /// </summary>
   private UnityEngine.GameObject local_2_UnityEngine_GameObject_previous;
   /// <summary>
   /// DO NOT SET THIS VARIABLE DIRECTLY! Doing so will bypass any Null Checks in the 
   /// property setters and lead to unpredictable results, if not the dreaded NREs!
   /// 
   /// Instead use the Actions:
   /// Object - Get Variable
   /// Object - Set Variable
   /// </summary>
   private UnityEngine.GameObject local_Button_UnityEngine_GameObject = null;
   /// <summary>
   /// Button object whose uScript_Trigger currently holds this script's handlers. When it differs
   /// from the current Button value, the handlers are removed from this old object before being
   /// added to the new one.
   /// </summary>
   private UnityEngine.GameObject local_Button_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// DO NOT SET THIS VARIABLE DIRECTLY! Doing so will bypass any Null Checks in the 
   /// property setters and lead to unpredictable results, if not the dreaded NREs!
   /// 
   /// Instead use the Actions:
   /// Object - Get Variable
   /// Object - Set Variable
   /// </summary>
   private UnityEngine.GameObject local_Purte_UnityEngine_GameObject = null;
   /// <summary>
   /// Mirror of the Porte local, updated whenever the current value differs from it.
   /// </summary>
   private UnityEngine.GameObject local_Purte_UnityEngine_GameObject_previous = null;
   /// <summary>
   /// Search root for the "Porte" lookup. It is filled from parentGameObject only while it is null
   /// or the script is unregistered.
   /// </summary>
   UnityEngine.GameObject owner_Connection_7 = null;
   /// <summary>
   /// Search root for the "Bouton" lookup, filled under the same rule as owner_Connection_7.
   /// </summary>
   UnityEngine.GameObject owner_Connection_9 = null;
   UnityEngine.GameObject logic_uScriptCon_GameObjectHasTag_GameObject_1 = default(UnityEngine.GameObject);
   
   
   //logic
   private uScriptCon_GameObjectHasTag logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1 = new uScriptCon_GameObjectHasTag();
   /// <summary>
   /// Tags the entering object is tested against. With this single entry, HasAllTags comes down to
   /// the object carrying "Player".
   /// </summary>
   private string[] logic_uScriptCon_GameObjectHasTag_Tag_1 = new string[] {"Player"};
   private bool logic_uScriptCon_GameObjectHasTag_HasAllTags_1 = true;
   private bool logic_uScriptCon_GameObjectHasTag_HasTag_1 = true;
   private bool logic_uScriptCon_GameObjectHasTag_MissingTags_1 = true;
   /// <summary>
   /// Object reported by the most recent enter, exit or while-inside trigger event; the trigger
   /// relays copy it into local_2.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
   /// <summary>
   /// Raised after the destroy node is started. While it is true, each Update calls
   /// Relay_WaitOneTick_3, which replaces it with the node's WaitOneTick result.
   /// </summary>
   bool logic_uScriptAct_Destroy_WaitOneTick_3 = false;
   private uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_3 = new uScriptAct_Destroy( );
   /// <summary>
   /// Rebuilt from the current Porte object every time the destroy node is started or polled.
   /// </summary>
   private UnityEngine.GameObject[] logic_uScriptAct_Destroy_Target_3 = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Passed to the destroy node as its DelayTime argument.
   /// </summary>
   private float logic_uScriptAct_Destroy_DelayTime_3 = 0.5f;
   private bool logic_uScriptAct_Destroy_Out_3 = true;
   private bool logic_uScriptAct_Destroy_ObjectsDestroyed_3 = true;
   /// <summary>
   /// Object whose uScript_Update events drive the "Porte" lookup. It is taken from
   /// uScript_MasterComponent.LatestMaster by SyncEventListeners.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_Instance_4 = default(UnityEngine.GameObject);
   UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_5 = default(UnityEngine.GameObject);
   private uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_5 = new uScriptAct_GetChildrenByName( );
   /// <summary>
   /// Child name searched for under owner_Connection_7, with recursive off and the default search
   /// type. Of the node's outputs, only FirstChild is read.
   /// </summary>
   private string logic_uScriptAct_GetChildrenByName_Name_5 = "Porte";
   private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_5 = default(uScriptAct_GetChildrenByName.SearchType);
   private bool logic_uScriptAct_GetChildrenByName_recursive_5 = false;
   UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_5 = default(UnityEngine.GameObject);
   UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_5 = default(UnityEngine.GameObject[]);
   private int logic_uScriptAct_GetChildrenByName_ChildrenCount_5 = 0;
   private bool logic_uScriptAct_GetChildrenByName_Out_5 = true;
   private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_5 = true;
   private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_5 = true;
   /// <summary>
   /// Second update source, which drives the "Bouton" lookup instead of the "Porte" one.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_Instance_10 = default(UnityEngine.GameObject);
   UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_Target_11 = default(UnityEngine.GameObject);
   private uScriptAct_GetChildrenByName logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_11 = new uScriptAct_GetChildrenByName( );
   /// <summary>
   /// Name of the owner's child whose trigger events this script listens to.
   /// </summary>
   private string logic_uScriptAct_GetChildrenByName_Name_11 = "Bouton";
   private uScriptAct_GetChildrenByName.SearchType logic_uScriptAct_GetChildrenByName_SearchMethod_11 = default(uScriptAct_GetChildrenByName.SearchType);
   private bool logic_uScriptAct_GetChildrenByName_recursive_11 = false;
   UnityEngine.GameObject logic_uScriptAct_GetChildrenByName_FirstChild_11 = default(UnityEngine.GameObject);
   UnityEngine.GameObject[] logic_uScriptAct_GetChildrenByName_Children_11 = default(UnityEngine.GameObject[]);
   private int logic_uScriptAct_GetChildrenByName_ChildrenCount_11 = 0;
   private bool logic_uScriptAct_GetChildrenByName_Out_11 = true;
   private bool logic_uScriptAct_GetChildrenByName_ChildrenFound_11 = true;
   private bool logic_uScriptAct_GetChildrenByName_ChildrenNotFound_11 = true;
   /// <summary>
   /// Animator trigger name set on the Porte object when a tagged object enters the button.
   /// </summary>
   string method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_name_13 ="Ouverture";

   /// <summary>
   /// Brings the stored objects and subscriptions in line with the current values, starting with
   /// the update listeners. For Button, the handlers are removed from the old object's
   /// uScript_Trigger before the previous field is advanced, then added to the new object's
   /// trigger. Without the removal, the old button would keep raising enter events into this
   /// script.
   /// </summary>
   void SyncUnityHooks()
   {
      
      SyncEventListeners();
      
      if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
      
      if (local_Button_UnityEngine_GameObject_previous != local_Button_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         if (null != local_Button_UnityEngine_GameObject_previous)
         {
            {
               uScript_Trigger component = (uScript_Trigger)local_Button_UnityEngine_GameObject_previous.GetComponent(typeof(uScript_Trigger));
               if (null != component)
               {
                  component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_OnEnterTrigger_0);
                  component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_OnExitTrigger_0);
                  component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_WhileInsideTrigger_0);
               }
            }
         }
         local_Button_UnityEngine_GameObject_previous = local_Button_UnityEngine_GameObject;
         if (null != local_Button_UnityEngine_GameObject)
         {
            {
               uScript_Trigger component = (uScript_Trigger)local_Button_UnityEngine_GameObject.GetComponent(typeof(uScript_Trigger));
               if (null == component)
               {
                  // A uScript_Trigger is added when the button lacks one, so that it has enter,
                  // exit and inside events to subscribe to.
                  component = (uScript_Trigger)local_Button_UnityEngine_GameObject.AddComponent(typeof(uScript_Trigger));
               }
               if (null != component)
               {
                  component.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler(Instance_OnEnterTrigger_0);
                  component.OnExitTrigger += new uScript_Trigger.uScriptEventHandler(Instance_OnExitTrigger_0);
                  component.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler(Instance_WhileInsideTrigger_0);
               }
            }
         }
      }
      
      if (local_Purte_UnityEngine_GameObject_previous != local_Purte_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_Purte_UnityEngine_GameObject_previous = local_Purte_UnityEngine_GameObject;
      }
      // Once set, the owner connections are not refreshed while the script is registered. A later
      // SetParent therefore takes effect here only after OnDisable clears the flag, or while a
      // connection is still null.
      if (null == owner_Connection_7 || !m_RegisteredForEvents)
      {
         owner_Connection_7 = parentGameObject;
      }
      if (null == owner_Connection_9 || !m_RegisteredForEvents)
      {
         owner_Connection_9 = parentGameObject;
      }
   }

   /// <summary>
   /// Does the same listener, Button and mirror syncing as SyncUnityHooks but leaves the owner
   /// connections alone; OnEnable calls it.
   /// </summary>
   void RegisterForUnityHooks()
   {
      
      SyncEventListeners();
      
      if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
      
      if (local_Button_UnityEngine_GameObject_previous != local_Button_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         if (null != local_Button_UnityEngine_GameObject_previous)
         {
            {
               uScript_Trigger component = (uScript_Trigger)local_Button_UnityEngine_GameObject_previous.GetComponent(typeof(uScript_Trigger));
               if (null != component)
               {
                  component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_OnEnterTrigger_0);
                  component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_OnExitTrigger_0);
                  component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_WhileInsideTrigger_0);
               }
            }
         }
         local_Button_UnityEngine_GameObject_previous = local_Button_UnityEngine_GameObject;
         if (null != local_Button_UnityEngine_GameObject)
         {
            {
               uScript_Trigger component = (uScript_Trigger)local_Button_UnityEngine_GameObject.GetComponent(typeof(uScript_Trigger));
               if (null == component)
               {
                  component = (uScript_Trigger)local_Button_UnityEngine_GameObject.AddComponent(typeof(uScript_Trigger));
               }
               if (null != component)
               {
                  component.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler(Instance_OnEnterTrigger_0);
                  component.OnExitTrigger += new uScript_Trigger.uScriptEventHandler(Instance_OnExitTrigger_0);
                  component.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler(Instance_WhileInsideTrigger_0);
               }
            }
         }
      }
      
      if (local_Purte_UnityEngine_GameObject_previous != local_Purte_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_Purte_UnityEngine_GameObject_previous = local_Purte_UnityEngine_GameObject;
      }
   }
   
   /// <summary>
   /// Subscribes both update sources to the current LatestMaster's uScript_Update events. It acts
   /// only when the stored object is null or the script is unregistered, so Update can call it
   /// every frame and it does nothing once both sources are hooked.
   /// </summary>
   void SyncEventListeners()
   {
      if (null == event_UnityEngine_GameObject_Instance_4 || !m_RegisteredForEvents)
      {
         // If LatestMaster is null, the field stays null, and the next call tries again.
         event_UnityEngine_GameObject_Instance_4 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_4)
         {
            {
               uScript_Update component = event_UnityEngine_GameObject_Instance_4.GetComponent<uScript_Update>();
               if (null == component)
               {
                  // Adds the update component when it is absent, so the master object has update
                  // events to subscribe to.
                  component = event_UnityEngine_GameObject_Instance_4.AddComponent<uScript_Update>();
               }
               if (null != component)
               {
                  component.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_4);
                  component.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_4);
                  component.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_4);
               }
            }
         }
      }
      if (null == event_UnityEngine_GameObject_Instance_10 || !m_RegisteredForEvents)
      {
         event_UnityEngine_GameObject_Instance_10 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_10)
         {
            {
               uScript_Update component = event_UnityEngine_GameObject_Instance_10.GetComponent<uScript_Update>();
               if (null == component)
               {
                  component = event_UnityEngine_GameObject_Instance_10.AddComponent<uScript_Update>();
               }
               if (null != component)
               {
                  component.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_10);
                  component.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_10);
                  component.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_10);
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Removes the handlers from the current Button object and from both update objects, using the
   /// values stored in the fields now. A button that was already replaced had its handlers removed
   /// at the time it was replaced.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != local_Button_UnityEngine_GameObject)
      {
         {
            uScript_Trigger component = (uScript_Trigger)local_Button_UnityEngine_GameObject.GetComponent(typeof(uScript_Trigger));
            if (null != component)
            {
               component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_OnEnterTrigger_0);
               component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_OnExitTrigger_0);
               component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_WhileInsideTrigger_0);
            }
         }
      }
      if (null != event_UnityEngine_GameObject_Instance_4)
      {
         {
            uScript_Update component = event_UnityEngine_GameObject_Instance_4.GetComponent<uScript_Update>();
            if (null != component)
            {
               component.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_4);
               component.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_4);
               component.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_4);
            }
         }
      }
      if (null != event_UnityEngine_GameObject_Instance_10)
      {
         {
            uScript_Update component = event_UnityEngine_GameObject_Instance_10.GetComponent<uScript_Update>();
            if (null != component)
            {
               component.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_10);
               component.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_10);
               component.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_10);
            }
         }
      }
   }
   
   
   /// <summary>
   /// Stores the owner and passes the same object to each of the four node instances.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.SetParent(g);
      logic_uScriptAct_Destroy_uScriptAct_Destroy_3.SetParent(g);
      logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_5.SetParent(g);
      logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_11.SetParent(g);
      
   }
    

   
   public void Awake()
   {

   }

   // Use this for initialization
   
   public void Start()
   {
      
      // If m_RegisteredForEvents is still false here, every check in SyncUnityHooks passes, so all
      // hooks and owner connections are set before the flag is raised.
      SyncUnityHooks();
      
      m_RegisteredForEvents = true;
      
   }

   public void OnEnable()
   {
      // Hooks first and raises the flag after, so the forced-resubscribe branches run during this
      // call.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   public void OnDisable()
   {
      // Handlers are removed before the flag drops, so a later OnEnable resubscribes from a clean
      // state.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   public void Update()
   {
      // Starts a fresh relay budget for this frame, but only while the counter is still under the
      // limit.
      if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      
      // A pending breakpoint continuation takes the whole frame. m_Breakpoint is cleared first so
      // CheckDebugBreak lets the replayed relay through. The return then skips editor values,
      // listener syncing and destroy polling until the next frame.
      if (m_ContinueExecution != null)
      {
          ContinueExecution continueDelegate = m_ContinueExecution;
          m_ContinueExecution = null;
          m_Breakpoint = false;
          continueDelegate();
          return;
      }
      // Publishes the current values, re-checks the update listeners, then advances a pending
      // delayed destroy.
      UpdateEditorValues();
      
      SyncEventListeners();
      if (logic_uScriptAct_Destroy_WaitOneTick_3) Relay_WaitOneTick_3();
   }
   
   public void OnDestroy()
   {
   }
   
   /// <summary>
   /// Records the object that entered the button's trigger, then runs the enter chain with a fresh
   /// relay budget.
   /// </summary>
   void Instance_OnEnterTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnterTrigger_0();
   }
   
   /// <summary>
   /// Records the object that left the trigger; the exit relay stores it and runs no further node.
   /// </summary>
   void Instance_OnExitTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnExitTrigger_0();
   }
   
   /// <summary>
   /// Records the object inside the trigger; like the exit event, it only updates local_2.
   /// </summary>
   void Instance_WhileInsideTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      this.event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_WhileInsideTrigger_0();
   }
   
   
   /// <summary>
   /// Per-frame entry point from the first update source, which leads to the "Porte" lookup.
   /// </summary>
   void Instance_OnUpdate_4(object o, System.EventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      Relay_OnUpdate_4();
   }
   
   void Instance_OnLateUpdate_4(object o, System.EventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      Relay_OnLateUpdate_4();
   }
   
   void Instance_OnFixedUpdate_4(object o, System.EventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      Relay_OnFixedUpdate_4();
   }
   
   /// <summary>
   /// Per-frame entry point from the second update source, which leads to the "Bouton" lookup and
   /// the trigger resubscription.
   /// </summary>
   void Instance_OnUpdate_10(object o, System.EventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      Relay_OnUpdate_10();
   }
   
   void Instance_OnLateUpdate_10(object o, System.EventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      Relay_OnLateUpdate_10();
   }
   
   void Instance_OnFixedUpdate_10(object o, System.EventArgs e)
   {
       if ( relayCallCount < MaxRelayCallCount )
      {
           relayCallCount = 0;   
      }
      Relay_OnFixedUpdate_10();
   }
   
   /// <summary>
   /// Copies the entering object into local_2, then runs the tag check. All three trigger relays
   /// share one breakpoint GUID, so a breakpoint there pauses on any of the three events.
   /// </summary>
   void Relay_OnEnterTrigger_0()
   {
      if ( CheckDebugBreak("28d1b096-ed68-4c4e-acf6-ebf5a7683076", "Trigger_Event", new ContinueExecution( this.Relay_OnEnterTrigger_0)) ) return;
      this.local_2_UnityEngine_GameObject = this.event_UnityEngine_GameObject_GameObject_0;
      if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
      Relay_In_1();
   }
   
   /// <summary>
   /// Only updates local_2, so leaving the trigger neither opens nor closes anything.
   /// </summary>
   void Relay_OnExitTrigger_0()
   {
      if ( CheckDebugBreak("28d1b096-ed68-4c4e-acf6-ebf5a7683076", "Trigger_Event", new ContinueExecution( this.Relay_OnExitTrigger_0)) ) return;
      this.local_2_UnityEngine_GameObject = this.event_UnityEngine_GameObject_GameObject_0;
      if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
   }
   
   void Relay_WhileInsideTrigger_0()
   {
      if ( CheckDebugBreak("28d1b096-ed68-4c4e-acf6-ebf5a7683076", "Trigger_Event", new ContinueExecution( this.Relay_WhileInsideTrigger_0)) ) return;
      this.local_2_UnityEngine_GameObject = this.event_UnityEngine_GameObject_GameObject_0;
      if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
      }
   }
   
   /// <summary>
   /// Tag gate for the door. For example, an entering object tagged "Player" makes HasAllTags true,
   /// so Relay_In_3 runs and then Relay_SetTrigger_13; an untagged object stops here. The chain can
   /// use up to three relay calls from the budget.
   /// </summary>
   void Relay_In_1()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if ( CheckDebugBreak("c2c8f6f3-b14d-440e-84fd-bbc59ea29023", "GameObject_Has_Tag", new ContinueExecution( this.Relay_In_1)) ) return;
         if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || !m_RegisteredForEvents)
         {
            local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
         }
         logic_uScriptCon_GameObjectHasTag_GameObject_1 = local_2_UnityEngine_GameObject;
         {
            logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.In(logic_uScriptCon_GameObjectHasTag_GameObject_1
            , logic_uScriptCon_GameObjectHasTag_Tag_1);
            
            // Only HasAllTags decides the branch; the node's other outputs are not read.
            bool test = logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.HasAllTags;
            if (test)
            {
               Relay_In_3();
               Relay_SetTrigger_13();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bouton_script.uscript at GameObject Has Tag.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Wraps the current Porte object in a one-element array and starts the destroy node with the
   /// 0.5 delay. It then raises the WaitOneTick flag so Update keeps polling the node on later
   /// frames.
   /// </summary>
   void Relay_In_3()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if ( CheckDebugBreak("bc83fe6c-0776-43cf-959c-c5334967c500", "Destroy", new ContinueExecution( this.Relay_In_3)) ) return;
         List<GameObject> local_UnityEngine_GameObject_List_4 = new List<GameObject>();
         if (local_Purte_UnityEngine_GameObject_previous != local_Purte_UnityEngine_GameObject || !m_RegisteredForEvents)
         {
            local_Purte_UnityEngine_GameObject_previous = local_Purte_UnityEngine_GameObject;
         }
         local_UnityEngine_GameObject_List_4.Add(local_Purte_UnityEngine_GameObject);
         logic_uScriptAct_Destroy_Target_3 = local_UnityEngine_GameObject_List_4.ToArray();
         logic_uScriptAct_Destroy_uScriptAct_Destroy_3.In(logic_uScriptAct_Destroy_Target_3, logic_uScriptAct_Destroy_DelayTime_3);
         logic_uScriptAct_Destroy_WaitOneTick_3 = true;
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bouton_script.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   
   /// <summary>
   /// Called from Update while the flag is true. It rebuilds the target array from the current
   /// Porte object and stores WaitOneTick's result, so polling stops once the node returns false.
   /// </summary>
   void Relay_WaitOneTick_3()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         List<GameObject> local_UnityEngine_GameObject_List_4 = new List<GameObject>();
         if (local_Purte_UnityEngine_GameObject_previous != local_Purte_UnityEngine_GameObject || !m_RegisteredForEvents)
         {
            local_Purte_UnityEngine_GameObject_previous = local_Purte_UnityEngine_GameObject;
         }
         local_UnityEngine_GameObject_List_4.Add(local_Purte_UnityEngine_GameObject);
         logic_uScriptAct_Destroy_Target_3 = local_UnityEngine_GameObject_List_4.ToArray();
         logic_uScriptAct_Destroy_WaitOneTick_3 = logic_uScriptAct_Destroy_uScriptAct_Destroy_3.WaitOneTick();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bouton_script.uscript at Destroy.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Update-event relay for the first source; it runs the "Porte" lookup after the breakpoint
   /// check.
   /// </summary>
   void Relay_OnUpdate_4()
   {
      if ( CheckDebugBreak("a3cbfe6b-726e-4e9b-a477-c411d56f8bb0", "Global_Update", new ContinueExecution( this.Relay_OnUpdate_4)) ) return;
      Relay_In_5();
   }
   
   /// <summary>
   /// The late and fixed update events only pass through the breakpoint check and trigger no node.
   /// </summary>
   void Relay_OnLateUpdate_4()
   {
      if ( CheckDebugBreak("a3cbfe6b-726e-4e9b-a477-c411d56f8bb0", "Global_Update", new ContinueExecution( this.Relay_OnLateUpdate_4)) ) return;
   }
   
   void Relay_OnFixedUpdate_4()
   {
      if ( CheckDebugBreak("a3cbfe6b-726e-4e9b-a477-c411d56f8bb0", "Global_Update", new ContinueExecution( this.Relay_OnFixedUpdate_4)) ) return;
   }
   
   /// <summary>
   /// Searches the direct children of owner_Connection_7 for "Porte" and stores FirstChild as the
   /// Porte object. Because this runs on every update event, the destroy and animator nodes always
   /// use the child found on the latest frame.
   /// </summary>
   void Relay_In_5()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if ( CheckDebugBreak("fc73b850-e188-45f0-a9ee-1957b315284e", "Get_Children_By_Name", new ContinueExecution( this.Relay_In_5)) ) return;
         logic_uScriptAct_GetChildrenByName_Target_5 = owner_Connection_7;
         {
            logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_5.In(logic_uScriptAct_GetChildrenByName_Target_5
            , logic_uScriptAct_GetChildrenByName_Name_5
            , logic_uScriptAct_GetChildrenByName_SearchMethod_5
            , logic_uScriptAct_GetChildrenByName_recursive_5
            , out logic_uScriptAct_GetChildrenByName_FirstChild_5
            , out logic_uScriptAct_GetChildrenByName_Children_5
            , out logic_uScriptAct_GetChildrenByName_ChildrenCount_5
            );
            
            // Overwrites the Porte object with whatever the lookup returned, including when
            // nothing matched.
            local_Purte_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_5;
            if (local_Purte_UnityEngine_GameObject_previous != local_Purte_UnityEngine_GameObject || !m_RegisteredForEvents)
            {
               local_Purte_UnityEngine_GameObject_previous = local_Purte_UnityEngine_GameObject;
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bouton_script.uscript at Get Children By Name.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Update-event relay for the second source; it runs the "Bouton" lookup after the breakpoint
   /// check.
   /// </summary>
   void Relay_OnUpdate_10()
   {
      if ( CheckDebugBreak("1ce281c4-4df9-4b66-ae56-17ee98916179", "Global_Update", new ContinueExecution( this.Relay_OnUpdate_10)) ) return;
      Relay_In_11();
   }
   
   void Relay_OnLateUpdate_10()
   {
      if ( CheckDebugBreak("1ce281c4-4df9-4b66-ae56-17ee98916179", "Global_Update", new ContinueExecution( this.Relay_OnLateUpdate_10)) ) return;
   }
   
   void Relay_OnFixedUpdate_10()
   {
      if ( CheckDebugBreak("1ce281c4-4df9-4b66-ae56-17ee98916179", "Global_Update", new ContinueExecution( this.Relay_OnFixedUpdate_10)) ) return;
   }
   
   /// <summary>
   /// Finds the owner's direct child named "Bouton" and, if it differs from the subscribed one,
   /// moves the trigger handlers onto it. A Bouton child that appears later is picked up on the
   /// next update; one that is replaced is unsubscribed first.
   /// </summary>
   void Relay_In_11()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if ( CheckDebugBreak("a3092d51-8283-463f-a03a-4fd09aed296f", "Get_Children_By_Name", new ContinueExecution( this.Relay_In_11)) ) return;
         logic_uScriptAct_GetChildrenByName_Target_11 = owner_Connection_9;
         {
            logic_uScriptAct_GetChildrenByName_uScriptAct_GetChildrenByName_11.In(logic_uScriptAct_GetChildrenByName_Target_11
            , logic_uScriptAct_GetChildrenByName_Name_11
            , logic_uScriptAct_GetChildrenByName_SearchMethod_11
            , logic_uScriptAct_GetChildrenByName_recursive_11
            , out logic_uScriptAct_GetChildrenByName_FirstChild_11
            , out logic_uScriptAct_GetChildrenByName_Children_11
            , out logic_uScriptAct_GetChildrenByName_ChildrenCount_11
            );
            
            local_Button_UnityEngine_GameObject = logic_uScriptAct_GetChildrenByName_FirstChild_11;
            if (local_Button_UnityEngine_GameObject_previous != local_Button_UnityEngine_GameObject || !m_RegisteredForEvents)
            {
               // The old button loses its handlers before the previous field moves on; otherwise
               // there would be no reference left to unsubscribe it through.
               if (null != local_Button_UnityEngine_GameObject_previous)
               {
                  {
                     uScript_Trigger component = (uScript_Trigger)local_Button_UnityEngine_GameObject_previous.GetComponent(typeof(uScript_Trigger));
                     if (null != component)
                     {
                        component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_OnEnterTrigger_0);
                        component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_OnExitTrigger_0);
                        component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler(Instance_WhileInsideTrigger_0);
                     }
                  }
               }
               local_Button_UnityEngine_GameObject_previous = local_Button_UnityEngine_GameObject;
               if (null != local_Button_UnityEngine_GameObject)
               {
                  {
                     uScript_Trigger component = (uScript_Trigger)local_Button_UnityEngine_GameObject.GetComponent(typeof(uScript_Trigger));
                     if (null == component)
                     {
                        component = (uScript_Trigger)local_Button_UnityEngine_GameObject.AddComponent(typeof(uScript_Trigger));
                     }
                     if (null != component)
                     {
                        component.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler(Instance_OnEnterTrigger_0);
                        component.OnExitTrigger += new uScript_Trigger.uScriptEventHandler(Instance_OnExitTrigger_0);
                        component.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler(Instance_WhileInsideTrigger_0);
                     }
                  }
               }
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bouton_script.uscript at Get Children By Name.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Sets the "Ouverture" trigger on the Porte object's Animator. If the Porte object or its
   /// Animator is missing, the call only counts toward the relay budget.
   /// </summary>
   void Relay_SetTrigger_13()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if ( CheckDebugBreak("0a83faf4-11f8-40b9-8f9e-924e603cf8d3", "UnityEngine_Animator", new ContinueExecution( this.Relay_SetTrigger_13)) ) return;
         // The null test on the Porte object guards the GetComponent call when no "Porte" child
         // was found.
         UnityEngine.Animator component = null != local_Purte_UnityEngine_GameObject ? local_Purte_UnityEngine_GameObject.GetComponent<UnityEngine.Animator>() : null;
         if (null != component)
         {
            component.SetTrigger(method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_name_13);
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Bouton_script.uscript at UnityEngine.Animator.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   
   /// <summary>
   /// Publishes each of the three locals to the latest master component under two keys: a
   /// script-scoped name and a node GUID. Update and CheckDebugBreak call this so the displayed
   /// values stay current.
   /// </summary>
   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bouton_script.uscript:2", local_2_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b074f954-0368-4dd3-99dd-b080c2e3b04b", local_2_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bouton_script.uscript:Button", local_Button_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("41047db0-ea37-4328-9dcd-5cbd9fda01ff", local_Button_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Bouton_script.uscript:Purte", local_Purte_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3f2f02d3-ae61-44d4-9409-c5abb646f0b4", local_Purte_UnityEngine_GameObject);
   }

   /// <summary>
   /// Example: the first time a node with a breakpoint reaches here, CurrentBreakpoint differs from
   /// its GUID. The method records the GUID, pauses the editor, stores the relay, sets m_Breakpoint
   /// and returns true, so the relay stops. On the next Update the relay is replayed; now
   /// CurrentBreakpoint matches, it is cleared, and the method returns false so the node runs.
   /// </summary>
   bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
       // While paused, any other node that checks here also stops. Its call is dropped rather than
       // queued, since only one continuation is stored.
       if (m_Breakpoint) return true;
       if (uScript_MasterComponent.FindBreakpoint(guid))
       {
           if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
           {
               //we resume instead
               uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
           }
           else
           {
               // Recording the GUID is what lets the replayed call recognise itself and resume
               // instead of breaking again.
               uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
               UpdateEditorValues();
               Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
               // Pauses the editor; the stored continuation resumes the node on the first Update
               // after the pause ends.
               Debug.Break();
               m_ContinueExecution = new ContinueExecution(method);
               m_Breakpoint = true;
               return true;
           }
       }
       return false;
   }
}

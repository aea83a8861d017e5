/*
 * Turns a tagged contact into a spawn, a destruction, a sound and a level load. On every update
 * event from the master object, the code records the owner's world position and looks up the
 * owner's first child, moving its trigger handlers onto that child whenever the child changes.
 * When an object tagged "Scie" enters the child's trigger, the code spawns "BrutalDeath" at the
 * recorded position, destroys the child, plays sounddd on the owner, and after a delay loads the
 * level numbered quel_niveau. Event handlers only reset the shared relayCallCount and hand off to
 * Relay_ methods, and each of those methods passes CheckDebugBreak and the call cap before running
 * its node. Unity calls Awake, OnEnable and Start in that order; m_RegisteredForEvents decides
 * whether the hook methods rebuild subscriptions, and Update polls the delay and destroy nodes and
 * resumes any paused chain.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every node object and its inputs and outputs are held as fields, so a value set by one Relay_
/// method is still there for the next one and for UpdateEditorValues.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class Mort_script : uScriptLogic {
   /// <summary>
   /// Tag test node. Relay_In_1 gives it the object that entered the child's trigger, then reads
   /// HasAllTags to decide whether the sequence goes on.
   /// </summary>
   uScriptCon_GameObjectHasTag logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1 = new uScriptCon_GameObjectHasTag( );

   /// <summary>
   /// The single tag that the entering object is tested against.
   /// </summary>
   string[] logic_uScriptCon_GameObjectHasTag_Tag_1 = new string[]{ "Scie" };
   /// <summary>
   /// Output flags of the tag node. Only HasAllTags is read, in Relay_In_1.
   /// </summary>
   bool logic_uScriptCon_GameObjectHasTag_HasAllTags_1 = true;
   bool logic_uScriptCon_GameObjectHasTag_HasTag_1 = true;
   bool logic_uScriptCon_GameObjectHasTag_MissingTags_1 = true;
   /// <summary>
   /// Level loader node. Awake subscribes to its Loaded event, and Update calls its Update every
   /// frame.
   /// </summary>
   uScriptAct_LoadLevelByIndex logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3 = new uScriptAct_LoadLevelByIndex( );

   /// <summary>
   /// Relay_In_3 overwrites this with quel_niveau just before the load, so the initial 0 is never
   /// what gets loaded.
   /// </summary>
   int logic_uScriptAct_LoadLevelByIndex_index_3 = 0;
   bool logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_3 = true;
   bool logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_3 = true;
   bool logic_uScriptAct_LoadLevelByIndex_Out_3 = true;
   /// <summary>
   /// Delay node. Relay_In_5 starts it, and Relay_DrivenDelay_5 polls it from Update until it
   /// reports AfterDelay.
   /// </summary>
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_5 = new uScriptAct_Delay( );

   /// <summary>
   /// Duration handed to the delay node both when it starts and when it stops.
   /// </summary>
   float logic_uScriptAct_Delay_Duration_5 = 2;
   bool logic_uScriptAct_Delay_Immediate_5 = true;
   bool logic_uScriptAct_Delay_SingleFrame_5 = false;
   bool logic_uScriptAct_Delay_AfterDelay_5 = true;
   bool logic_uScriptAct_Delay_Stopped_5 = true;
   /// <summary>
   /// Set true once the delay starts. While it is true, Update calls Relay_DrivenDelay_5, which
   /// replaces it with the node's DrivenDelay() result, so polling ends when that call returns
   /// false.
   /// </summary>
   bool logic_uScriptAct_Delay_DrivenDelay_5 = false;
   /// <summary>
   /// Position node that reads the owner's transform on every update event, through Relay_In_7.
   /// </summary>
   uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_7 = new uScriptAct_GetPositionAndRotation( );

   GameObject logic_uScriptAct_GetPositionAndRotation_Target_7 = default(GameObject);
   bool logic_uScriptAct_GetPositionAndRotation_GetLocal_7 = false;
   /// <summary>
   /// Outputs written by the position node. Only Position is passed on, into position_mouton.
   /// </summary>
   Vector3 logic_uScriptAct_GetPositionAndRotation_Position_7;
   Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_7;
   Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_7;
   Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_7;
   Vector3 logic_uScriptAct_GetPositionAndRotation_Up_7;
   Vector3 logic_uScriptAct_GetPositionAndRotation_Right_7;
   bool logic_uScriptAct_GetPositionAndRotation_Out_7 = true;
   /// <summary>
   /// Bool setter node. Relay_False_10 and Relay_True_10 copy its result into
   /// local_mort_System_Boolean.
   /// </summary>
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_10 = new uScriptAct_SetBool( );

   bool logic_uScriptAct_SetBool_Target_10 = false;
   bool logic_uScriptAct_SetBool_Out_10 = true;
   bool logic_uScriptAct_SetBool_SetTrue_10 = true;
   bool logic_uScriptAct_SetBool_SetFalse_10 = true;
   /// <summary>
   /// Prefab spawner node. Relay_In_15 passes it the prefab name below, the empty resource path and
   /// position_mouton as the spawn point.
   /// </summary>
   uScriptAct_SpawnPrefabAtLocation logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_15 = new uScriptAct_SpawnPrefabAtLocation( );

   string logic_uScriptAct_SpawnPrefabAtLocation_PrefabName_15 = "BrutalDeath";
   System.String logic_uScriptAct_SpawnPrefabAtLocation_ResourcePath_15 = "";
   UnityEngine.GameObject logic_uScriptAct_SpawnPrefabAtLocation_SpawnedGameObject_15;
   /// <summary>
   /// Replaced by position_mouton on every spawn, so its initial zero vector is never passed to the
   /// node.
   /// </summary>
   Vector3 logic_uScriptAct_SpawnPrefabAtLocation_SpawnPosition_15 = new Vector3( );

   /// <summary>
   /// Not reassigned anywhere in this class, so every spawn passes this same rotation.
   /// </summary>
   Quaternion logic_uScriptAct_SpawnPrefabAtLocation_SpawnRotation_15 = new Quaternion( );
   System.String logic_uScriptAct_SpawnPrefabAtLocation_SpawnedName_15 = "";
   System.Int32 logic_uScriptAct_SpawnPrefabAtLocation_SpawnedInstancedID_15 = 0;
   /// <summary>
   /// Output read after each spawn. When it is true, Relay_In_15 goes on to destroy the child and
   /// play the sound.
   /// </summary>
   bool logic_uScriptAct_SpawnPrefabAtLocation_Immediate_15 = true;
   /// <summary>
   /// Child finder node, run from Relay_In_16 on the owner with recursive set to false. Only its
   /// FirstChild output is used.
   /// </summary>
   uScriptAct_GetAllChildren logic_uScriptAct_GetAllChildren_uScriptAct_GetAllChildren_16 = new uScriptAct_GetAllChildren( );

   GameObject logic_uScriptAct_GetAllChildren_Target_16 = default(GameObject);
   bool logic_uScriptAct_GetAllChildren_recursive_16 = false;
   GameObject logic_uScriptAct_GetAllChildren_FirstChild_16 = default(GameObject);
   GameObject[] logic_uScriptAct_GetAllChildren_Children_16 = default(GameObject[]);

   int logic_uScriptAct_GetAllChildren_ChildrenCount_16 = 0;
   bool logic_uScriptAct_GetAllChildren_Out_16 = true;
   bool logic_uScriptAct_GetAllChildren_ChildrenFound_16 = true;
   bool logic_uScriptAct_GetAllChildren_ChildrenNotFound_16 = true;
   /// <summary>
   /// Destroy node. It receives a one-element array holding the current child, with a delay of 0.
   /// </summary>
   uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_20 = new uScriptAct_Destroy( );

   GameObject[] logic_uScriptAct_Destroy_Target_20 = new GameObject[]{};
   float logic_uScriptAct_Destroy_DelayTime_20 = 0;
   /// <summary>
   /// Set true when a destroy is issued. While it is true, Update calls Relay_WaitOneTick_20, which
   /// stores the node's WaitOneTick() result back here.
   /// </summary>
   bool logic_uScriptAct_Destroy_WaitOneTick_20 = false;
   bool logic_uScriptAct_Destroy_Out_20 = true;
   bool logic_uScriptAct_Destroy_ObjectsDestroyed_20 = true;
   /// <summary>
   /// Sound node. Relay_Play_21 plays sounddd on the owner at volume 1 without looping.
   /// </summary>
   uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21 = new uScriptAct_PlaySound( );

   AudioClip logic_uScriptAct_PlaySound_audioClip_21 = default(AudioClip);
   GameObject[] logic_uScriptAct_PlaySound_target_21 = new GameObject[]{};
   float logic_uScriptAct_PlaySound_volume_21 = 1;
   bool logic_uScriptAct_PlaySound_loop_21 = false;
   bool logic_uScriptAct_PlaySound_Out_21 = true;
   /// <summary>
   /// Object reported by the latest trigger event on the child. Each trigger relay copies it into
   /// local_2_UnityEngine_GameObject.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
   /// <summary>
   /// Master objects that carry the update and start handlers. If one is null, or the class is not
   /// yet registered, SyncEventListeners attaches again to uScript_MasterComponent.LatestMaster.
   /// </summary>
   GameObject event_UnityEngine_GameObject_Instance_6 = default(GameObject);
   GameObject event_UnityEngine_GameObject_Instance_11 = default(GameObject);
   GameObject event_UnityEngine_GameObject_Instance_13 = default(GameObject);
   /// <summary>
   /// Owner references for the position, child and sound nodes. All three take parentGameObject in
   /// SyncUnityHooks.
   /// </summary>
   GameObject owner_Connection_8 = default(GameObject);
   GameObject owner_Connection_17 = default(GameObject);
   GameObject owner_Connection_44 = default(GameObject);
   GameObject logic_uScriptCon_GameObjectHasTag_GameObject_1 = default(GameObject);
   /// <summary>
   /// The object that last touched the child's trigger. Its _previous twin only tracks changes,
   /// because no listener is attached to this object.
   /// </summary>
   GameObject local_2_UnityEngine_GameObject = default(GameObject);
   GameObject local_2_UnityEngine_GameObject_previous = default(GameObject);
   /// <summary>
   /// Set false at uScriptStart and shown to the editor. Nothing else in this class reads it.
   /// </summary>
   System.Boolean local_mort_System_Boolean = false;
   /// <summary>
   /// The owner's current first child, which carries the trigger. The _previous field names the
   /// object that now holds this class's trigger handlers, so the handlers can be moved when the
   /// child changes.
   /// </summary>
   GameObject local_the_child_UnityEngine_GameObject = default(GameObject);
   GameObject local_the_child_UnityEngine_GameObject_previous = default(GameObject);
   /// <summary>
   /// Level index loaded at the end of the sequence. It is read only when the load starts.
   /// </summary>
   public int quel_niveau = 0;
   /// <summary>
   /// The owner's world position. It is refreshed on each update event and used as the spawn point.
   /// </summary>
   public UnityEngine.Vector3 position_mouton = new Vector3( );

   /// <summary>
   /// Clip played on the owner when the sequence fires.
   /// </summary>
   public AudioClip sounddd = default(AudioClip);
   /// <summary>
   /// Set by SetParent and copied into the owner connections.
   /// </summary>
   GameObject parentGameObject;
   uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable runs, and false again after OnDisable. While it is false, every hook
   /// check rebuilds its subscription whatever the cached values are.
   /// </summary>
   bool m_RegisteredForEvents = false;
   /// <summary>
   /// Relay saved by CheckDebugBreak when a breakpoint pauses execution. Update runs it once and
   /// clears it.
   /// </summary>
   ContinueExecution m_ContinueExecution;
   /// <summary>
   /// Number of relay nodes run in the current chain. Each counted relay increments it, and once
   /// 1000 have run, a relay logs a warning instead of running its node.
   /// </summary>
   int relayCallCount = 0;
   const int MaxRelayCallCount = 1000;

   /// <summary>
   /// Called from Start. It attaches the master listeners, moves the trigger handlers to the
   /// current child if the child changed, and fills any empty owner connection with
   /// parentGameObject. OnEnable has already set m_RegisteredForEvents by then, so a listener
   /// attached there is not attached a second time here.
   /// </summary>
   void SyncUnityHooks()
{
SyncEventListeners();

   // This only records the object; nothing is subscribed to it.
   if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false)
   {
      local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
}
// Removing the handlers from the old child before adding them to the new one keeps each trigger
// event from reaching these handlers more than once. Removing with a freshly created delegate
// works because C# delegates compare equal by target and method.
if (local_the_child_UnityEngine_GameObject_previous != local_the_child_UnityEngine_GameObject || m_RegisteredForEvents == false)
{
   if ((null != local_the_child_UnityEngine_GameObject_previous))
      {
      uScript_Trigger component = local_the_child_UnityEngine_GameObject_previous.GetComponent<uScript_Trigger>();
      if ((null != component))
      {
         component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
         component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
         component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
      }
}
   local_the_child_UnityEngine_GameObject_previous = local_the_child_UnityEngine_GameObject;
   if ((null != local_the_child_UnityEngine_GameObject))
      {
      uScript_Trigger component = local_the_child_UnityEngine_GameObject.GetComponent<uScript_Trigger>();
      // A child without a uScript_Trigger gets one added, so the handlers always have a component
      // to attach to.
      if ((null == component))
      {
         component = local_the_child_UnityEngine_GameObject.AddComponent<uScript_Trigger>();
      }
      if ((null != component))
      {
         component.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
         component.OnExitTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
         component.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
      }
}
}
   // Owner connections are filled only in this method, and only Start calls it, so they hold
   // parentGameObject as it was when Start ran.
   if ((null == owner_Connection_8 || m_RegisteredForEvents == false))
   {
      owner_Connection_8 = parentGameObject;
}
if ((null == owner_Connection_17 || m_RegisteredForEvents == false))
{
   owner_Connection_17 = parentGameObject;
}
if ((null == owner_Connection_44 || m_RegisteredForEvents == false))
{
   owner_Connection_44 = parentGameObject;
}
}
/// <summary>
/// Called from OnEnable. It does the same listener and trigger setup as SyncUnityHooks but leaves
/// the owner connections alone.
/// </summary>
void RegisterForUnityHooks()
{
SyncEventListeners();
if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false)
{
local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
}
// After OnDisable, m_RegisteredForEvents is false, so this branch runs even when the child has not
// changed. OnDisable already removed the handlers, so adding them again does not double them.
if (local_the_child_UnityEngine_GameObject_previous != local_the_child_UnityEngine_GameObject || m_RegisteredForEvents == false)
{
   if ((null != local_the_child_UnityEngine_GameObject_previous))
      {
      uScript_Trigger component = local_the_child_UnityEngine_GameObject_previous.GetComponent<uScript_Trigger>();
      if ((null != component))
      {
         component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
         component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
         component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
      }
}
   local_the_child_UnityEngine_GameObject_previous = local_the_child_UnityEngine_GameObject;
   if ((null != local_the_child_UnityEngine_GameObject))
      {
      uScript_Trigger component = local_the_child_UnityEngine_GameObject.GetComponent<uScript_Trigger>();
      if ((null == component))
      {
         component = local_the_child_UnityEngine_GameObject.AddComponent<uScript_Trigger>();
      }
      if ((null != component))
      {
         component.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
         component.OnExitTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
         component.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
      }
}
}
}
/// <summary>
/// Attaches two update listeners and the start listener to the current master object, adding a
/// uScript_Update or uScript_Global component when one is missing. Both hook methods and every
/// Update call this method, so each block checks its cached object first. Unity makes a destroyed
/// master compare equal to null, so the next call replaces it with LatestMaster.
/// </summary>
void SyncEventListeners()
{
   if ((null == event_UnityEngine_GameObject_Instance_6 || m_RegisteredForEvents == false))
   {
      // If no master exists yet, the field stays null and the next Update tries again.
      event_UnityEngine_GameObject_Instance_6 = uScript_MasterComponent.LatestMaster;
      if ((null != event_UnityEngine_GameObject_Instance_6))
      {
         uScript_Update component = event_UnityEngine_GameObject_Instance_6.GetComponent<uScript_Update>();
         if ((null == component))
         {
component = event_UnityEngine_GameObject_Instance_6.AddComponent<uScript_Update>();
}
         if ((null != component))
         {
component.OnUpdate += new uScript_Update.uScriptEventHandler (Instance_OnUpdate_6);
component.OnLateUpdate += new uScript_Update.uScriptEventHandler (Instance_OnLateUpdate_6);
component.OnFixedUpdate += new uScript_Update.uScriptEventHandler (Instance_OnFixedUpdate_6);
}
}
}
   // Start and late-start events. Only uScriptStart leads anywhere: it sets the mort flag to
   // false.
   if ((null == event_UnityEngine_GameObject_Instance_11 || m_RegisteredForEvents == false))
   {
      event_UnityEngine_GameObject_Instance_11 = uScript_MasterComponent.LatestMaster;
      if ((null != event_UnityEngine_GameObject_Instance_11))
      {
         uScript_Global component = event_UnityEngine_GameObject_Instance_11.GetComponent<uScript_Global>();
         if ((null == component))
         {
component = event_UnityEngine_GameObject_Instance_11.AddComponent<uScript_Global>();
}
         if ((null != component))
         {
component.uScriptStart += new uScript_Global.uScriptEventHandler (Instance_uScriptStart_11);
component.uScriptLateStart += new uScript_Global.uScriptEventHandler (Instance_uScriptLateStart_11);
}
}
}
   // A second update listener on the same master drives the child lookup. It is separate from
   // listener 6, which feeds the position read.
   if ((null == event_UnityEngine_GameObject_Instance_13 || m_RegisteredForEvents == false))
   {
      event_UnityEngine_GameObject_Instance_13 = uScript_MasterComponent.LatestMaster;
      if ((null != event_UnityEngine_GameObject_Instance_13))
      {
         uScript_Update component = event_UnityEngine_GameObject_Instance_13.GetComponent<uScript_Update>();
         if ((null == component))
         {
component = event_UnityEngine_GameObject_Instance_13.AddComponent<uScript_Update>();
}
         if ((null != component))
         {
component.OnUpdate += new uScript_Update.uScriptEventHandler (Instance_OnUpdate_13);
component.OnLateUpdate += new uScript_Update.uScriptEventHandler (Instance_OnLateUpdate_13);
component.OnFixedUpdate += new uScript_Update.uScriptEventHandler (Instance_OnFixedUpdate_13);
}
}
}
}
/// <summary>
/// Detaches the handlers from the current child and from each cached master, but keeps the cached
/// objects. OnDisable then clears m_RegisteredForEvents, so the next registration rebuilds
/// everything.
/// </summary>
void UnregisterEventListeners()
{
if ((null != local_the_child_UnityEngine_GameObject))
   {
   uScript_Trigger component = local_the_child_UnityEngine_GameObject.GetComponent<uScript_Trigger>();
   if ((null != component))
   {
      component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
      component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
      component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
   }
}
if ((null != event_UnityEngine_GameObject_Instance_6))
   {
   uScript_Update component = event_UnityEngine_GameObject_Instance_6.GetComponent<uScript_Update>();
   if ((null != component))
   {
      component.OnUpdate -= new uScript_Update.uScriptEventHandler (Instance_OnUpdate_6);
      component.OnLateUpdate -= new uScript_Update.uScriptEventHandler (Instance_OnLateUpdate_6);
      component.OnFixedUpdate -= new uScript_Update.uScriptEventHandler (Instance_OnFixedUpdate_6);
   }
}
if ((null != event_UnityEngine_GameObject_Instance_11))
   {
   uScript_Global component = event_UnityEngine_GameObject_Instance_11.GetComponent<uScript_Global>();
   if ((null != component))
   {
      component.uScriptStart -= new uScript_Global.uScriptEventHandler (Instance_uScriptStart_11);
      component.uScriptLateStart -= new uScript_Global.uScriptEventHandler (Instance_uScriptLateStart_11);
   }
}
if ((null != event_UnityEngine_GameObject_Instance_13))
   {
   uScript_Update component = event_UnityEngine_GameObject_Instance_13.GetComponent<uScript_Update>();
   if ((null != component))
   {
      component.OnUpdate -= new uScript_Update.uScriptEventHandler (Instance_OnUpdate_13);
      component.OnLateUpdate -= new uScript_Update.uScriptEventHandler (Instance_OnLateUpdate_13);
      component.OnFixedUpdate -= new uScript_Update.uScriptEventHandler (Instance_OnFixedUpdate_13);
   }
}
}

	/// <summary>
	/// Each event entry point clears the relay count while it is below the cap, stores any event
	/// payload, then hands off to its Relay_ method. For example, a count of 7 left by an earlier
	/// chain is reset to 0, so this chain gets the full 1000 relays.
	/// </summary>
	void Instance_OnEnterTrigger_0(System.Object o, uScript_Trigger.TriggerEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnterTrigger_0();
   }
void Instance_OnExitTrigger_0(System.Object o, uScript_Trigger.TriggerEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnExitTrigger_0();
   }
void Instance_WhileInsideTrigger_0(System.Object o, uScript_Trigger.TriggerEventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_WhileInsideTrigger_0();
   }
/// <summary>
/// On each update event, this leads to the owner-position read.
/// </summary>
void Instance_OnUpdate_6(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      Relay_OnUpdate_6();
   }
void Instance_OnLateUpdate_6(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      Relay_OnLateUpdate_6();
   }
void Instance_OnFixedUpdate_6(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      Relay_OnFixedUpdate_6();
   }
/// <summary>
/// The start event leads to the mort flag being set false; the late-start event leads nowhere.
/// </summary>
void Instance_uScriptStart_11(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      Relay_uScriptStart_11();
   }
void Instance_uScriptLateStart_11(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      Relay_uScriptLateStart_11();
   }
/// <summary>
/// On each update event, this leads to the child lookup and the moving of the trigger handlers.
/// </summary>
void Instance_OnUpdate_13(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      Relay_OnUpdate_13();
   }
void Instance_OnLateUpdate_13(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      Relay_OnLateUpdate_13();
   }
void Instance_OnFixedUpdate_13(System.Object o, System.EventArgs e)
   {
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      Relay_OnFixedUpdate_13();
   }
/// <summary>
/// Completion callbacks raised by node objects. They skip the count reset and call their relays
/// directly.
/// </summary>
void uScriptAct_LoadLevelByIndex_Loaded_3( object o, System.EventArgs e ) {
      Relay_Loaded_3();
   }
void uScriptAct_SpawnPrefabAtLocation_FinishedSpawning_15( object o, System.EventArgs e ) {
      Relay_FinishedSpawning_15();
   }
void uScriptAct_PlaySound_Finished_21( object o, System.EventArgs e ) {
      Relay_Finished_21();
   }
/// <summary>
/// Completion events are hooked once here and removed in OnDestroy, so they stay attached across
/// disable and enable.
/// </summary>
public void Awake()
   {
logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Loaded += new uScriptAct_LoadLevelByIndex.uScriptEventHandler(uScriptAct_LoadLevelByIndex_Loaded_3);
      logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_15.FinishedSpawning += new uScriptAct_SpawnPrefabAtLocation.uScriptEventHandler(uScriptAct_SpawnPrefabAtLocation_FinishedSpawning_15);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Finished += new System.EventHandler(uScriptAct_PlaySound_Finished_21);
   }
   /// <summary>
   /// Runs after OnEnable, so m_RegisteredForEvents is already true and the hooks act only on
   /// changed objects and empty owner connections.
   /// </summary>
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
/// <summary>
/// Clearing the flag after unregistering makes the next OnEnable rebuild every subscription.
/// </summary>
public void OnDisable()
   {
UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// A paused chain takes priority: its saved relay runs and the rest of the frame is skipped,
   /// including editor values and polling. Otherwise Update pushes values to the editor, checks the
   /// listeners again, ticks the three nodes that need per-frame work, then polls the delay and
   /// destroy nodes whose flags are set.
   /// </summary>
   public void Update()
   {
      // Each frame starts its own count, as the event handlers do.
      if (relayCallCount < MaxRelayCallCount) { relayCallCount = 0; }
      if ( m_ContinueExecution != null ) 
      {
      ContinueExecution method = m_ContinueExecution;
      // Cleared before the call, so that a breakpoint hit again inside method can store a new
      // continuation.
      m_ContinueExecution = null;
      // Lowering the flag lets CheckDebugBreak pass nodes again during the resumed chain.
      m_Breakpoint = false;
      method();
      return;
}
UpdateEditorValues();
SyncEventListeners();
logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Update();
logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_15.Update();
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Update();
// The delay is polled before the destroy. A destroy that completes in this frame starts the delay,
// which is then polled from the next frame.
if (logic_uScriptAct_Delay_DrivenDelay_5)
{
Relay_DrivenDelay_5();
}
if (logic_uScriptAct_Destroy_WaitOneTick_20)
{
Relay_WaitOneTick_20();
}
   }
/// <summary>
/// Removes the three completion handlers that Awake added.
/// </summary>
public void OnDestroy()
   {
      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Loaded -= new uScriptAct_LoadLevelByIndex.uScriptEventHandler(uScriptAct_LoadLevelByIndex_Loaded_3);
      logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_15.FinishedSpawning -= new uScriptAct_SpawnPrefabAtLocation.uScriptEventHandler(uScriptAct_SpawnPrefabAtLocation_FinishedSpawning_15);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Finished -= new System.EventHandler(uScriptAct_PlaySound_Finished_21);
   }
/// <summary>
/// Copies the entering object into local_2_UnityEngine_GameObject and starts the tag test. This is
/// the only trigger relay that continues the sequence.
/// </summary>
void Relay_OnEnterTrigger_0()
{
   if ( CheckDebugBreak( "8abbca0d-1942-4fe6-877e-b1cb88724f5e", "Trigger_Event", new ContinueExecution( this.Relay_OnEnterTrigger_0 ) ) ) 
   {
      return;
}
   local_2_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;
   if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false)
   {
      local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
}
   Relay_In_1();
}
/// <summary>
/// The exit and stay events only record the object; they feed no node.
/// </summary>
void Relay_OnExitTrigger_0()
{
   if ( CheckDebugBreak( "8abbca0d-1942-4fe6-877e-b1cb88724f5e", "Trigger_Event", new ContinueExecution( this.Relay_OnExitTrigger_0 ) ) ) 
   {
      return;
}
   local_2_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;
   if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false)
   {
      local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
}
}
void Relay_WhileInsideTrigger_0()
{
   if ( CheckDebugBreak( "8abbca0d-1942-4fe6-877e-b1cb88724f5e", "Trigger_Event", new ContinueExecution( this.Relay_WhileInsideTrigger_0 ) ) ) 
   {
      return;
}
   local_2_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;
   if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false)
   {
      local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
}
}
/// <summary>
/// Tag test. The cap check increments relayCallCount whether or not the node runs: at 999 the check
/// passes and the count becomes 1000, then the next call fails and logs. The object is tested
/// against the tag list, and the chain continues to the spawn only when HasAllTags is true.
/// </summary>
void Relay_In_1()
{
   bool test = default(bool);
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "2ddfc0c3-93c1-462e-b251-fe386c4a2260", "GameObject_Has_Tag", new ContinueExecution( this.Relay_In_1 ) ) ) 
      {
         return;
   }
   if (local_2_UnityEngine_GameObject_previous != local_2_UnityEngine_GameObject || m_RegisteredForEvents == false)
      {
         local_2_UnityEngine_GameObject_previous = local_2_UnityEngine_GameObject;
   }
   logic_uScriptCon_GameObjectHasTag_GameObject_1 = local_2_UnityEngine_GameObject;
   logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.In(logic_uScriptCon_GameObjectHasTag_GameObject_1, logic_uScriptCon_GameObjectHasTag_Tag_1);
   test = logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.HasAllTags;
   if ( test == true )
      {
      Relay_In_15();
   }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "GameObject Has Tag" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Raised when the level finishes loading. This relay only passes the cap and breakpoint checks; no
/// further node follows.
/// </summary>
void Relay_Loaded_3()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "d07a7954-7079-43ab-98c5-51d2ab54d71b", "Load_Level_By_Index", new ContinueExecution( this.Relay_Loaded_3 ) ) ) 
      {
         return;
   }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Load Level By Index" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Loads quel_niveau as it stands at this moment, so a change to the public field before the delay
/// ends still takes effect.
/// </summary>
void Relay_In_3()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "d07a7954-7079-43ab-98c5-51d2ab54d71b", "Load_Level_By_Index", new ContinueExecution( this.Relay_In_3 ) ) ) 
      {
         return;
}
      logic_uScriptAct_LoadLevelByIndex_index_3 = quel_niveau;
      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.In(logic_uScriptAct_LoadLevelByIndex_index_3, logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_3, logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_3);
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Load Level By Index" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Starts the delay and raises the polling flag. If the node already reports AfterDelay on this
/// call, the level loads at once; otherwise Relay_DrivenDelay_5 loads it from a later Update.
/// </summary>
void Relay_In_5()
{
   bool test = default(bool);
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "2ec3192e-e5d4-4baa-86ae-98ac14f54333", "Delay", new ContinueExecution( this.Relay_In_5 ) ) ) 
      {
         return;
   }
   logic_uScriptAct_Delay_uScriptAct_Delay_5.In(logic_uScriptAct_Delay_Duration_5, logic_uScriptAct_Delay_SingleFrame_5);
   logic_uScriptAct_Delay_DrivenDelay_5 = true;
   test = logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay;
   if ( test == true )
      {
      Relay_In_3();
   }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Delay" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Stops the delay with the same inputs and, like Relay_In_5, loads the level if AfterDelay is set.
/// </summary>
void Relay_Stop_5()
{
   bool test = default(bool);
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "2ec3192e-e5d4-4baa-86ae-98ac14f54333", "Delay", new ContinueExecution( this.Relay_Stop_5 ) ) ) 
      {
         return;
   }
   logic_uScriptAct_Delay_uScriptAct_Delay_5.Stop(logic_uScriptAct_Delay_Duration_5, logic_uScriptAct_Delay_SingleFrame_5);
   logic_uScriptAct_Delay_DrivenDelay_5 = true;
   test = logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay;
   if ( test == true )
      {
      Relay_In_3();
   }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Delay" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Polled from Update without a breakpoint check. The node's DrivenDelay() result both keeps the
/// polling going and gates the load: the level loads only on a frame where that result and
/// AfterDelay are both true.
/// </summary>
void Relay_DrivenDelay_5()
{
   bool test = default(bool);
   if (MaxRelayCallCount > relayCallCount++)
   {
logic_uScriptAct_Delay_DrivenDelay_5 = logic_uScriptAct_Delay_uScriptAct_Delay_5.DrivenDelay();
      test = logic_uScriptAct_Delay_DrivenDelay_5 == true && logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay == true;
if ( test == true )
      {
      Relay_In_3();
   }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Delay" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Update-event relay. Only OnUpdate continues, to the position read; the late and fixed variants
/// stop after the breakpoint check.
/// </summary>
void Relay_OnUpdate_6()
{
   if ( CheckDebugBreak( "5a3e1df5-de9b-47ac-b769-011c737634e0", "Global_Update", new ContinueExecution( this.Relay_OnUpdate_6 ) ) ) 
   {
      return;
}
   Relay_In_7();
}
void Relay_OnLateUpdate_6()
{
   if ( CheckDebugBreak( "5a3e1df5-de9b-47ac-b769-011c737634e0", "Global_Update", new ContinueExecution( this.Relay_OnLateUpdate_6 ) ) ) 
   {
      return;
}
}
void Relay_OnFixedUpdate_6()
{
   if ( CheckDebugBreak( "5a3e1df5-de9b-47ac-b769-011c737634e0", "Global_Update", new ContinueExecution( this.Relay_OnFixedUpdate_6 ) ) ) 
   {
      return;
}
}
/// <summary>
/// Reads the owner's transform with GetLocal false and keeps only Position. For example, an owner
/// at (3, 0, 5) makes position_mouton (3, 0, 5) for any spawn that follows.
/// </summary>
void Relay_In_7()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "075dc12e-e551-4280-90ba-a51e43af73fc", "Get_Position_and_Rotation", new ContinueExecution( this.Relay_In_7 ) ) ) 
      {
         return;
}
      logic_uScriptAct_GetPositionAndRotation_Target_7 = owner_Connection_8;
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_7.In(logic_uScriptAct_GetPositionAndRotation_Target_7, logic_uScriptAct_GetPositionAndRotation_GetLocal_7, out logic_uScriptAct_GetPositionAndRotation_Position_7, out logic_uScriptAct_GetPositionAndRotation_Rotation_7, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_7, out logic_uScriptAct_GetPositionAndRotation_Forward_7, out logic_uScriptAct_GetPositionAndRotation_Up_7, out logic_uScriptAct_GetPositionAndRotation_Right_7);
      position_mouton = logic_uScriptAct_GetPositionAndRotation_Position_7;
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Get Position and Rotation" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Sets local_mort_System_Boolean from the setter node's True output.
/// </summary>
void Relay_True_10()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "e028bcc2-072b-4423-8d06-9d36da439465", "Set_Bool", new ContinueExecution( this.Relay_True_10 ) ) ) 
      {
         return;
}
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.True(out logic_uScriptAct_SetBool_Target_10);
      local_mort_System_Boolean = logic_uScriptAct_SetBool_Target_10;
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Runs at uScriptStart and sets local_mort_System_Boolean to false, which UpdateEditorValues then
/// shows.
/// </summary>
void Relay_False_10()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "e028bcc2-072b-4423-8d06-9d36da439465", "Set_Bool", new ContinueExecution( this.Relay_False_10 ) ) ) 
      {
         return;
}
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.False(out logic_uScriptAct_SetBool_Target_10);
      local_mort_System_Boolean = logic_uScriptAct_SetBool_Target_10;
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
void Relay_uScriptStart_11()
{
   if ( CheckDebugBreak( "548aef30-8d43-468b-8c62-4c7a995293c5", "uScript_Events", new ContinueExecution( this.Relay_uScriptStart_11 ) ) ) 
   {
      return;
}
   Relay_False_10();
}
void Relay_uScriptLateStart_11()
{
   if ( CheckDebugBreak( "548aef30-8d43-468b-8c62-4c7a995293c5", "uScript_Events", new ContinueExecution( this.Relay_uScriptLateStart_11 ) ) ) 
   {
      return;
}
}
/// <summary>
/// Second update relay. Only OnUpdate continues, to the child lookup.
/// </summary>
void Relay_OnUpdate_13()
{
   if ( CheckDebugBreak( "6abe5978-3289-4108-8b7c-bac9db0a8ffa", "Global_Update", new ContinueExecution( this.Relay_OnUpdate_13 ) ) ) 
   {
      return;
}
   Relay_In_16();
}
void Relay_OnLateUpdate_13()
{
   if ( CheckDebugBreak( "6abe5978-3289-4108-8b7c-bac9db0a8ffa", "Global_Update", new ContinueExecution( this.Relay_OnLateUpdate_13 ) ) ) 
   {
      return;
}
}
void Relay_OnFixedUpdate_13()
{
   if ( CheckDebugBreak( "6abe5978-3289-4108-8b7c-bac9db0a8ffa", "Global_Update", new ContinueExecution( this.Relay_OnFixedUpdate_13 ) ) ) 
   {
      return;
}
}
/// <summary>
/// Raised when spawning finishes. This relay only passes the cap and breakpoint checks.
/// </summary>
void Relay_FinishedSpawning_15()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "90d9bc46-8b1a-47c8-93a8-32a518017892", "Spawn_Prefab_At_Location", new ContinueExecution( this.Relay_FinishedSpawning_15 ) ) ) 
      {
         return;
}
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Spawn Prefab At Location" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Spawns BrutalDeath at position_mouton, the value from the latest position read. When Immediate
/// is true, the destroy runs before the sound, and both run within this call. Any delay that the
/// destroy starts through Out is therefore already under way before Relay_Play_21 is called.
/// </summary>
void Relay_In_15()
{
   bool test = default(bool);
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "90d9bc46-8b1a-47c8-93a8-32a518017892", "Spawn_Prefab_At_Location", new ContinueExecution( this.Relay_In_15 ) ) ) 
      {
         return;
}
      logic_uScriptAct_SpawnPrefabAtLocation_SpawnPosition_15 = position_mouton;
      logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_15.In(logic_uScriptAct_SpawnPrefabAtLocation_PrefabName_15, logic_uScriptAct_SpawnPrefabAtLocation_ResourcePath_15, logic_uScriptAct_SpawnPrefabAtLocation_SpawnPosition_15, logic_uScriptAct_SpawnPrefabAtLocation_SpawnRotation_15, logic_uScriptAct_SpawnPrefabAtLocation_SpawnedName_15, out logic_uScriptAct_SpawnPrefabAtLocation_SpawnedGameObject_15, out logic_uScriptAct_SpawnPrefabAtLocation_SpawnedInstancedID_15);
      test = logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_15.Immediate;
      if ( test == true )
      {
         Relay_In_20();
         Relay_Play_21();
      }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Spawn Prefab At Location" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Takes the owner's first direct child and moves the three trigger handlers to it when it differs
/// from _previous. For example, on the first pass _previous is null and child A is found, so A gets
/// a uScript_Trigger and the handlers. Later passes with A still first do nothing. If FirstChild
/// becomes B, the handlers leave A and go to B.
/// </summary>
void Relay_In_16()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "b5a77310-456c-4d15-a7c7-f7f4e8faf1d9", "Get_All_Children", new ContinueExecution( this.Relay_In_16 ) ) ) 
      {
         return;
}
      logic_uScriptAct_GetAllChildren_Target_16 = owner_Connection_17;
      logic_uScriptAct_GetAllChildren_uScriptAct_GetAllChildren_16.In(logic_uScriptAct_GetAllChildren_Target_16, logic_uScriptAct_GetAllChildren_recursive_16, out logic_uScriptAct_GetAllChildren_FirstChild_16, out logic_uScriptAct_GetAllChildren_Children_16, out logic_uScriptAct_GetAllChildren_ChildrenCount_16);
      local_the_child_UnityEngine_GameObject = logic_uScriptAct_GetAllChildren_FirstChild_16;
   // The same swap block appears in both hook methods and in both destroy relays. Keeping them in
   // step keeps the handlers attached to a single child.
   if (local_the_child_UnityEngine_GameObject_previous != local_the_child_UnityEngine_GameObject || m_RegisteredForEvents == false)
      {
      if ((null != local_the_child_UnityEngine_GameObject_previous))
         {
         uScript_Trigger component = local_the_child_UnityEngine_GameObject_previous.GetComponent<uScript_Trigger>();
         if ((null != component))
         {
            component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
            component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
            component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
         }
}
      local_the_child_UnityEngine_GameObject_previous = local_the_child_UnityEngine_GameObject;
      if ((null != local_the_child_UnityEngine_GameObject))
         {
         uScript_Trigger component = local_the_child_UnityEngine_GameObject.GetComponent<uScript_Trigger>();
         if ((null == component))
         {
            component = local_the_child_UnityEngine_GameObject.AddComponent<uScript_Trigger>();
         }
         if ((null != component))
         {
            component.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
            component.OnExitTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
            component.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
         }
}
   }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Get All Children" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Brings the trigger handlers in line with the current child, then destroys that child with no
/// delay. The target array always has exactly one element, the child, even when that child is null.
/// </summary>
void Relay_In_20()
{
   bool test = default(bool);
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "e0d1d187-9375-427f-a0ec-165fe3eeba4d", "Destroy", new ContinueExecution( this.Relay_In_20 ) ) ) 
      {
         return;
}
      System.Collections.Generic.List<GameObject> in_logic_uScriptAct_Destroy_Target_20 = new System.Collections.Generic.List<GameObject>();
      if (local_the_child_UnityEngine_GameObject_previous != local_the_child_UnityEngine_GameObject || m_RegisteredForEvents == false)
      {
         if ((null != local_the_child_UnityEngine_GameObject_previous))
         {
            uScript_Trigger component = local_the_child_UnityEngine_GameObject_previous.GetComponent<uScript_Trigger>();
            if ((null != component))
            {
               component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
               component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
               component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
            }
}
         local_the_child_UnityEngine_GameObject_previous = local_the_child_UnityEngine_GameObject;
         if ((null != local_the_child_UnityEngine_GameObject))
         {
            uScript_Trigger component = local_the_child_UnityEngine_GameObject.GetComponent<uScript_Trigger>();
            if ((null == component))
            {
               component = local_the_child_UnityEngine_GameObject.AddComponent<uScript_Trigger>();
            }
            if ((null != component))
            {
               component.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
               component.OnExitTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
               component.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
            }
}
}
      in_logic_uScriptAct_Destroy_Target_20.Add(local_the_child_UnityEngine_GameObject);
      logic_uScriptAct_Destroy_Target_20 = in_logic_uScriptAct_Destroy_Target_20.ToArray();
      logic_uScriptAct_Destroy_uScriptAct_Destroy_20.In(logic_uScriptAct_Destroy_Target_20, logic_uScriptAct_Destroy_DelayTime_20);
      // Raised before Out is read, so polling starts on the next Update whatever Out reports.
      logic_uScriptAct_Destroy_WaitOneTick_20 = true;
      test = logic_uScriptAct_Destroy_uScriptAct_Destroy_20.Out;
      if ( test == true )
      {
         // When the node reports Out at once, the delay toward the level load starts in this same
         // call.
         Relay_In_5();
      }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Destroy" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Polled from Update without a breakpoint check. It rebuilds the target array from the current
/// child before asking the node, and starts the delay when WaitOneTick() and Out are both true. The
/// returned WaitOneTick() value also decides whether polling continues.
/// </summary>
void Relay_WaitOneTick_20()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      System.Collections.Generic.List<GameObject> in_logic_uScriptAct_Destroy_Target_20 = new System.Collections.Generic.List<GameObject>();
      if (local_the_child_UnityEngine_GameObject_previous != local_the_child_UnityEngine_GameObject || m_RegisteredForEvents == false)
      {
         if ((null != local_the_child_UnityEngine_GameObject_previous))
         {
            uScript_Trigger component = local_the_child_UnityEngine_GameObject_previous.GetComponent<uScript_Trigger>();
            if ((null != component))
            {
               component.OnEnterTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
               component.OnExitTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
               component.WhileInsideTrigger -= new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
            }
}
         local_the_child_UnityEngine_GameObject_previous = local_the_child_UnityEngine_GameObject;
         if ((null != local_the_child_UnityEngine_GameObject))
         {
            uScript_Trigger component = local_the_child_UnityEngine_GameObject.GetComponent<uScript_Trigger>();
            if ((null == component))
            {
               component = local_the_child_UnityEngine_GameObject.AddComponent<uScript_Trigger>();
            }
            if ((null != component))
            {
               component.OnEnterTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnEnterTrigger_0);
               component.OnExitTrigger += new uScript_Trigger.uScriptEventHandler (Instance_OnExitTrigger_0);
               component.WhileInsideTrigger += new uScript_Trigger.uScriptEventHandler (Instance_WhileInsideTrigger_0);
            }
}
}
      in_logic_uScriptAct_Destroy_Target_20.Add(local_the_child_UnityEngine_GameObject);
      logic_uScriptAct_Destroy_Target_20 = in_logic_uScriptAct_Destroy_Target_20.ToArray();
      logic_uScriptAct_Destroy_WaitOneTick_20 = logic_uScriptAct_Destroy_uScriptAct_Destroy_20.WaitOneTick();
      if ( logic_uScriptAct_Destroy_WaitOneTick_20 == true && logic_uScriptAct_Destroy_uScriptAct_Destroy_20.Out == true )
      {
         Relay_In_5();
      }
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Destroy" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Raised when the sound finishes. This relay only passes the cap and breakpoint checks.
/// </summary>
void Relay_Finished_21()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "dc63391a-191b-4c8b-96ea-a9c997fff532", "Play_Sound", new ContinueExecution( this.Relay_Finished_21 ) ) ) 
      {
         return;
}
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Play Sound" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Plays sounddd on the owner, not on the destroyed child, at volume 1 without looping. The clip is
/// read at call time, so a change in the Inspector applies to the next play.
/// </summary>
void Relay_Play_21()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "dc63391a-191b-4c8b-96ea-a9c997fff532", "Play_Sound", new ContinueExecution( this.Relay_Play_21 ) ) ) 
      {
         return;
}
   logic_uScriptAct_PlaySound_audioClip_21 = sounddd;
   System.Collections.Generic.List<GameObject> in_logic_uScriptAct_PlaySound_target_21 = new System.Collections.Generic.List<GameObject>();
   in_logic_uScriptAct_PlaySound_target_21.Add(owner_Connection_44);
   logic_uScriptAct_PlaySound_target_21 = in_logic_uScriptAct_PlaySound_target_21.ToArray();
   logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Play(logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21);
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Play Sound" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Passes the same clip, target, volume and loop inputs to the sound node's UpdateVolume.
/// </summary>
void Relay_UpdateVolume_21()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "dc63391a-191b-4c8b-96ea-a9c997fff532", "Play_Sound", new ContinueExecution( this.Relay_UpdateVolume_21 ) ) ) 
      {
         return;
}
   logic_uScriptAct_PlaySound_audioClip_21 = sounddd;
   System.Collections.Generic.List<GameObject> in_logic_uScriptAct_PlaySound_target_21 = new System.Collections.Generic.List<GameObject>();
   in_logic_uScriptAct_PlaySound_target_21.Add(owner_Connection_44);
   logic_uScriptAct_PlaySound_target_21 = in_logic_uScriptAct_PlaySound_target_21.ToArray();
   logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21);
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Play Sound" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
/// <summary>
/// Passes the same clip, target, volume and loop inputs to the sound node's Stop.
/// </summary>
void Relay_Stop_21()
{
   if (MaxRelayCallCount > relayCallCount++)
   {
      if ( CheckDebugBreak( "dc63391a-191b-4c8b-96ea-a9c997fff532", "Play_Sound", new ContinueExecution( this.Relay_Stop_21 ) ) ) 
      {
         return;
}
   logic_uScriptAct_PlaySound_audioClip_21 = sounddd;
   System.Collections.Generic.List<GameObject> in_logic_uScriptAct_PlaySound_target_21 = new System.Collections.Generic.List<GameObject>();
   in_logic_uScriptAct_PlaySound_target_21.Add(owner_Connection_44);
   logic_uScriptAct_PlaySound_target_21 = in_logic_uScriptAct_PlaySound_target_21.ToArray();
   logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.Stop(logic_uScriptAct_PlaySound_audioClip_21, logic_uScriptAct_PlaySound_target_21, logic_uScriptAct_PlaySound_volume_21, logic_uScriptAct_PlaySound_loop_21);
   }
   else
      {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mort_script.uscript" + " at " + "Play Sound" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script."
, uScriptDebug.Type.Warning);
   }
}
   /// <summary>
   /// Pushes six values to the latest master component, each under a graph-name key and an id key.
   /// It runs on every normal Update and on every breakpoint hit, so the editor shows the values at
   /// the pause.
   /// </summary>
   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Mort_script.uscript:2", local_2_UnityEngine_GameObject );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "51a726b2-6936-4276-9ad4-9a36c4ee3853", local_2_UnityEngine_GameObject );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Mort_script.uscript:quel_niveau", quel_niveau );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "69eef81b-13fd-40f1-9a55-af3817488d4c", quel_niveau );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Mort_script.uscript:mort", local_mort_System_Boolean );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "dd72fa0b-704f-4eac-8fc8-4532633a6d45", local_mort_System_Boolean );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Mort_script.uscript:position_mouton", position_mouton );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "30479e7f-de6c-4e61-912e-b23de370bc0d", position_mouton );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Mort_script.uscript:the_child", local_the_child_UnityEngine_GameObject );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "824c5de2-e0d7-48e2-a903-bc65a4934dee", local_the_child_UnityEngine_GameObject );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Mort_script.uscript:sounddd", sounddd );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "fb5e4d74-8347-4072-9055-1aabf24a52b9", sounddd );
   }
   /// <summary>
   /// Stores the parent and forwards it to all nine node objects. The stored parent becomes the
   /// owner for the position, child and sound nodes when Start runs.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.SetParent(g);
logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.SetParent(g);
logic_uScriptAct_Delay_uScriptAct_Delay_5.SetParent(g);
logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_7.SetParent(g);
logic_uScriptAct_SetBool_uScriptAct_SetBool_10.SetParent(g);
logic_uScriptAct_SpawnPrefabAtLocation_uScriptAct_SpawnPrefabAtLocation_15.SetParent(g);
logic_uScriptAct_GetAllChildren_uScriptAct_GetAllChildren_16.SetParent(g);
logic_uScriptAct_Destroy_uScriptAct_Destroy_20.SetParent(g);
logic_uScriptAct_PlaySound_uScriptAct_PlaySound_21.SetParent(g);
}
   /// <summary>
   /// Signature of the relays saved for resumption; every Relay_ method here takes no arguments and
   /// returns void.
   /// </summary>
   delegate void ContinueExecution( );
   /// <summary>
   /// True from a breakpoint hit until Update resumes. While it is true, every node that calls
   /// CheckDebugBreak stops.
   /// </summary>
   bool m_Breakpoint = false;
   /// <summary>
   /// Returns true when the caller must stop. A node whose id has a breakpoint stops on its first
   /// pass: the id becomes CurrentBreakpoint, values are pushed, the editor pauses and the caller
   /// is saved. When Update replays the caller, the id matches CurrentBreakpoint, which is then
   /// cleared, and false lets the node run. For example, with a break on the tag node, the first
   /// pass returns true and the next Update's call to Relay_In_1 passes.
   /// </summary>
   bool CheckDebugBreak( string guid, string name, ContinueExecution method ) 
   {
      //while a break is pending, node execution is held back
      if ( m_Breakpoint == true ) return true;
      if(uScript_MasterComponent.FindBreakpoint( guid ))
      {
         if(uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            //returning false means we don't break and continue execution
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            Debug.Log( "uScript BREAK Node:" + name + " ((Time: " + Time.time );
            //break normally
            Debug.Break();
            //add our continue method then return true. the only way we can 
            //continue again is after the callback from breakpoint and
            //the above if statement passes.
            m_ContinueExecution = new ContinueExecution( method );
            m_Breakpoint = true;
            return true;
         }
      }
      // No breakpoint is set for this id, so the node runs normally.
      return false;
   }
}

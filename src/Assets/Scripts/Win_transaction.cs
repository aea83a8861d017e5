/*
 * Runs a uScript graph. It waits for a key event from the uScript_Input component on the latest
 * master GameObject and passes it through an input filter set to the Return key. On key-down it
 * loads the scene whose build index is in quel_level. Each relay method stands for one graph node.
 * The relays share relayCallCount, which caps node hops between resets, and the
 * m_ContinueExecution/m_Breakpoint pair lets a node pause the editor and be resumed from Update on
 * a later frame.
 */
using System;
using UnityEngine.SceneManagement;
using UnityEngine;

[FriendlyName("Untitled")]
[NodePath("Graphs")]
[System.Serializable]
public class Win_transaction : uScriptLogic
{
   /// <summary>
   /// Holds the relay method that hit a breakpoint, so Update can call it again after the editor
   /// resumes.
   /// </summary>
   private delegate void ContinueExecution();
   private ContinueExecution m_ContinueExecution;
   private bool m_Breakpoint;
   /// <summary>
   /// Once a relay pushes the count past this bound, that relay logs a possible infinite loop
   /// warning instead of running its node.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   private int relayCallCount;
   /// <summary>
   /// This is the build index for the load node. It is copied into
   /// logic_uScriptAct_LoadLevelByIndex_index_3 only when the load fires, so a change made before
   /// then takes effect.
   /// </summary>
   public System.Int32 quel_level = 0;
   private System.Int32 logic_uScriptAct_LoadLevelByIndex_index_3 = 0;
   private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0 = default(UnityEngine.GameObject);
   private uScriptAct_OnInputEventFilter logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_1 = new uScriptAct_OnInputEventFilter( );
   /// <summary>
   /// The relays read only the filter's KeyDown output; the KeyDown/KeyHeld/KeyUp fields below are
   /// not passed to it.
   /// </summary>
   private UnityEngine.KeyCode logic_uScriptAct_OnInputEventFilter_KeyCode_1 = UnityEngine.KeyCode.Return;
   private System.Boolean logic_uScriptAct_OnInputEventFilter_KeyDown_1 = true;
   private System.Boolean logic_uScriptAct_OnInputEventFilter_KeyHeld_1 = true;
   private System.Boolean logic_uScriptAct_OnInputEventFilter_KeyUp_1 = true;
   private uScriptAct_LoadLevelByIndex logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3 = new uScriptAct_LoadLevelByIndex( );
   /// <summary>
   /// With both flags true, the load is requested with other objects destroyed and in blocking
   /// mode.
   /// </summary>
   private System.Boolean logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_3 = true;
   private System.Boolean logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_3 = true;
   private System.Boolean logic_uScriptAct_LoadLevelByIndex_Out_3 = true;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Stays false until Start or OnEnable, and goes false again in OnDisable. After a re-enable,
   /// SyncEventListeners resolves the master and hooks again.
   /// </summary>
   bool m_RegisteredForEvents = false;
   
   private UnityEngine.GameObject parentGameObject;
   
   private void SyncUnityHooks()
   {
      SyncEventListeners();
   }
   
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
   }
   
   //This will set the hooks on the correct game object.
   //Should be called when the object is enabled, or when parent object is first set.
   private void SyncEventListeners()
   {
      // Hooks only when nothing is hooked yet or registration is cleared. Once Start has set the
      // flag, the per-frame calls from Update skip this while the instance is still set.
      if(null == event_UnityEngine_GameObject_Instance_0 || m_RegisteredForEvents == false)
      {
         event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
         if(null !=event_UnityEngine_GameObject_Instance_0)
         {
            uScript_Input component = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Input>();
            if(null == component)
            {
               // The master may not carry an input component yet, so one is added to make sure the
               // KeyEvent source exists.
               component = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Input>();
            }
            if(null != component)
            {
               component.KeyEvent += new uScript_Input.uScriptEventHandler(this.Instance_KeyEvent_0);
            }
         }
      }
   }
   
   //Will remove hooks from previously hooked GameObject.
   //Should be called in OnDisable()
   private void UnregisterEventListeners()
   {
      if(null != event_UnityEngine_GameObject_Instance_0)
      {
         uScript_Input component = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Input>();
         if(null != component)
         {
            component.KeyEvent -= new uScript_Input.uScriptEventHandler(this.Instance_KeyEvent_0);
         }
      }
   }

   //Declare each event-handling function for this script.
   private void Instance_KeyEvent_0(System.Object o, System.EventArgs e)
   {
      // Each fresh key event starts a new relay budget, but only while the count is still under
      // the limit.
      if(relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      Relay_KeyEvent_0();
   }
   
   //Declare each event-handling function for this script.
   private void uScriptAct_LoadLevelByIndex_Loaded_3(System.Object o, System.EventArgs e)
   {
      //Relay:Out of Load Level By Index
      Relay_Loaded_3();
   }
   
   public void Awake()
   {
      //Register the event handling functions with the graph instances.
      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Loaded += new uScriptAct_LoadLevelByIndex.uScriptEventHandler(this.uScriptAct_LoadLevelByIndex_Loaded_3);
      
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
      
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // A pending resumption takes the whole frame. The stored node runs, and editor values and
      // per-frame node updates wait for the next frame.
      if (m_ContinueExecution != null)
      {
         ContinueExecution continueExecution = m_ContinueExecution;
         
         
         // Both are cleared before the call, so CheckDebugBreak inside the resumed node does not
         // treat the graph as still paused.
         m_ContinueExecution = null;
         m_Breakpoint = false;
         continueExecution();
      }
      else
      {
         UpdateEditorValues();
         
         // Picks up a master that appears later or replaces a destroyed one.
         SyncEventListeners();
         logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Update();
      }
   }
   
   public void OnDestroy()
   {
      //Unregister the event handling functions with the graph instances.
      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Loaded -= new uScriptAct_LoadLevelByIndex.uScriptEventHandler(this.uScriptAct_LoadLevelByIndex_Loaded_3);
   }
   
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_1.SetParent(g);
      logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.SetParent(g);
   }
   
   private void Relay_KeyEvent_0()
   {
      if (CheckDebugBreak("ecda01d7-2b8e-4ea8-acf5-e92ecf1e39c7", "Input_Events", Relay_KeyEvent_0))
      {
         return;
      }
      
      Relay_In_1();
   }
   
   private void Relay_In_1()
   {
      // Every node hop adds one. For example, a Return key event goes KeyEvent to In_1 (count 1),
      // then to In_3 (count 2).
      ++relayCallCount;
      if(relayCallCount<=MaxRelayCallCount)
      {
         if (CheckDebugBreak("fbfa6385-c4c4-40f6-ba19-4d43827aa7df", "Input_Events_Filter", Relay_In_1))
         {
            return;
         }
         
         logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_1.In(logic_uScriptAct_OnInputEventFilter_KeyCode_1);

         // Only the key-down output leads on to the load.
         if (logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_1.KeyDown)
         {
            Relay_In_3();
         }
         
         return;
      }
      else
      {
         string errorMsg;
         errorMsg = "Possible infinite loop detected in uScript " + "Win_transaction" + ".uscript";
         errorMsg = errorMsg + " at " + "Input Events Filter";
         errorMsg = errorMsg + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.";
         uScriptDebug.Log(errorMsg, uScriptDebug.Type.Warning);
      }
   }
   
   /// <summary>
   /// Reached when the load node raises Loaded. It only counts the hop and offers a breakpoint,
   /// since no further node follows.
   /// </summary>
   private void Relay_Loaded_3()
   {
      ++relayCallCount;
      if(relayCallCount<=MaxRelayCallCount)
      {
         if (CheckDebugBreak("38789f1b-d293-4a2f-9a27-c53bb262a0b5", "Load_Level_By_Index", Relay_Loaded_3))
         {
            return;
         }
      }
      else
      {
         string errorMsg;
         errorMsg = "Possible infinite loop detected in uScript " + "Win_transaction" + ".uscript";
         errorMsg = errorMsg + " at " + "Load Level By Index";
         errorMsg = errorMsg + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.";
         uScriptDebug.Log(errorMsg, uScriptDebug.Type.Warning);
      }
   }
   
   private void Relay_In_3()
   {
      ++relayCallCount;
      if(relayCallCount<=MaxRelayCallCount)
      {
         // Shares its breakpoint id with Relay_Loaded_3, so a breakpoint on the load node stops
         // both before loading and on the Loaded output.
         if (CheckDebugBreak("38789f1b-d293-4a2f-9a27-c53bb262a0b5", "Load_Level_By_Index", Relay_In_3))
         {
            return;
         }
         logic_uScriptAct_LoadLevelByIndex_index_3 = quel_level;
         logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.In(logic_uScriptAct_LoadLevelByIndex_index_3, logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_3, logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_3);
         
         return;
      }
      else
      {
         string errorMsg;
         errorMsg = "Possible infinite loop detected in uScript " + "Win_transaction" + ".uscript";
         errorMsg = errorMsg + " at " + "Load Level By Index";
         errorMsg = errorMsg + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.";
         uScriptDebug.Log(errorMsg, uScriptDebug.Type.Warning);
      }
   }
   
   void UpdateEditorValues() 
   {
      // Pushes quel_level to the editor under both the script-qualified name and the node id, so
      // the debugger shows the current value.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Win_transaction.uscript:quel_level", quel_level);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1163f072-f011-46ad-bd78-39841003edca", quel_level);
   }
   
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // While paused, every relay stops here, so no other node runs until Update resumes the
      // stored one.
      if(m_Breakpoint)
      {
         return true;
      }
      
      if (uScript_MasterComponent.FindBreakpoint(guid))
      {
         // The second arrival at the same breakpoint is the resumed call, so the mark is cleared
         // and false lets the node run. Trace: the first call sets CurrentBreakpoint to the id and
         // pauses. Update later reruns the method, this branch matches and clears the mark, and
         // execution continues.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            
            UpdateEditorValues();

            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time);
            
            // Debug.Break pauses the editor at the end of the frame. The stored method then runs
            // on the first Update after resume.
            Debug.Break();
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }

      return false;
   }
}

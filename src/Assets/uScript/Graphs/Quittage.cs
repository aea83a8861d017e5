/*
 * Runs the uScriptAct_Quit node when the Escape key goes down, by hooking this graph into the key
 * events of a uScript_Input component on the latest uScript master GameObject. The Unity lifecycle
 * methods attach and detach that handler, and Update retries the hookup whenever no master is
 * cached or registration is off. A key event passes from Instance_KeyEvent_0 through
 * Relay_KeyEvent_0 and Relay_In_1 to Relay_In_3, and each step can pause at an editor breakpoint.
 * The shared relayCallCount limits how many relays run in a chain, and m_ContinueExecution keeps a
 * paused step so that the next Update resumes it.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

///<summary>
///uScript Generated Code
///</summary>
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Quittage : uScriptLogic
{
    private delegate void ContinueExecution();
    private GameObject parentGameObject = null;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Gates SyncEventListeners so the handler is added once per enable, and is cleared in
    /// OnDisable so re-enabling attaches it again.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Cap on how many counted relays run before each further one only logs a warning instead of
    /// executing.
    /// </summary>
    const int MaxRelayCallCount = 1000;
    int relayCallCount = 0;
    
    
    /// <summary>
    /// Holds the relay paused at a breakpoint; Update runs it once and then clears it.
    /// </summary>
    private ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// While true, CheckDebugBreak reports a break for every node, so nothing else in the graph
    /// runs until Update resumes.
    /// </summary>
    private bool m_Breakpoint = false;
    
    #region Variables
    GameObject event_UnityEngine_GameObject_Instance_0 = null;
    uScriptAct_OnInputEventFilter logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_1 = new uScriptAct_OnInputEventFilter( );
    /// <summary>
    /// Key passed to the filter node in Relay_In_1.
    /// </summary>
    KeyCode logic_uScriptAct_OnInputEventFilter_KeyCode_1 = KeyCode.Escape;
    bool logic_uScriptAct_OnInputEventFilter_KeyDown_1 = true;
    bool logic_uScriptAct_OnInputEventFilter_KeyHeld_1 = true;
    bool logic_uScriptAct_OnInputEventFilter_KeyUp_1 = true;
    uScriptAct_Quit logic_uScriptAct_Quit_uScriptAct_Quit_3 = new uScriptAct_Quit( );
    bool logic_uScriptAct_Quit_Out_3 = true;
    #endregion
    
    #region Functions
    
    void SyncUnityHooks()
    {
         SyncEventListeners(); 
    }
    
    void RegisterForUnityHooks()
    {
         SyncEventListeners(); 
    }
    
    void SyncEventListeners()
    {
        // Skips all work once a master is cached and registration is on, which keeps the per-frame
        // call from Update cheap.
        if ((null == event_UnityEngine_GameObject_Instance_0) || (!m_RegisteredForEvents))
        {
            event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
            if (null != event_UnityEngine_GameObject_Instance_0)
            {
                uScript_Input tempHook_Instance_0 = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Input>();
                // Adds the input hook when the master lacks one, so the subscription below has a
                // source.
                if (null == tempHook_Instance_0)
                {
                    tempHook_Instance_0 = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Input>();
                }
                if (null != tempHook_Instance_0)
                {
                    tempHook_Instance_0.KeyEvent += new uScript_Input.uScriptEventHandler(Instance_KeyEvent_0);
                }
            }
        }
    }
    
    void UnregisterEventListeners()
    {
        if (null != event_UnityEngine_GameObject_Instance_0)
        {
            uScript_Input tempHook_Instance_0 = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Input>();
            if (null != tempHook_Instance_0)
            {
                // A new delegate for the same target and method compares equal, so this removes
                // the one added in SyncEventListeners.
                tempHook_Instance_0.KeyEvent -= new uScript_Input.uScriptEventHandler(Instance_KeyEvent_0);
            }
        }
    }
    
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_1.SetParent(g);
        logic_uScriptAct_Quit_uScriptAct_Quit_3.SetParent(g);
    }
     
    
    #endregion
    
    #region Unity Methods
    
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
        m_RegisteredForEvents = false;
    }
    
    public void Update()
    {
        // The counter is reset only while it is below the cap.
        if ((relayCallCount < MaxRelayCallCount))
        {
            relayCallCount = 0;
        }
        if (m_ContinueExecution!=null)
        {
            // Clears the stored continuation before calling it, so a breakpoint hit inside temp
            // can store its own; the return skips syncing for this frame.
            ContinueExecution temp = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            temp();
            return;
        }
        UpdateEditorValues();
        SyncEventListeners();
    }
    
    public void OnDestroy()
    {
    }
    #endregion
    
    #region Event Handlers
    /// <summary>
    /// Entry point for every key event raised by the uScript_Input hook.
    /// </summary>
    void Instance_KeyEvent_0(object o, EventArgs e)
    {
        if ((relayCallCount < MaxRelayCallCount))
        {
            relayCallCount = 0;
        }
        Relay_KeyEvent_0();
    }
    
    void Relay_KeyEvent_0()
    {
        if (CheckDebugBreak("8cc18571-999d-4844-a387-8621f1d8d1bc", "Input_Events", new ContinueExecution(this.Relay_KeyEvent_0)))
        {
            return;
        }
        Relay_In_1();
    }
    
    void Relay_In_1()
    {
        bool bool_KeyDown_1 = false;
        
        // Relay_In_1 and Relay_In_3 each add one here, so one Escape press that reaches Quit uses
        // 2 of the 1000.
        if ((relayCallCount++ < MaxRelayCallCount))
        {
            if (CheckDebugBreak("a8f7d0e4-13d0-4fec-bcbf-d1e6cc056197", "Input_Events_Filter", new ContinueExecution(this.Relay_In_1)))
            {
                return;
            }
            logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_1.In(logic_uScriptAct_OnInputEventFilter_KeyCode_1);
            // Only the KeyDown output continues the chain; held and released keys stop here.
            bool_KeyDown_1 = logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_1.KeyDown;
            if (bool_KeyDown_1) {
                Relay_In_3();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Quittage.uscript at Input Events Filter.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    void Relay_In_3()
    {
        if ((relayCallCount++ < MaxRelayCallCount))
        {
            if (CheckDebugBreak("186ea59b-2681-4bad-92ad-dd8add1b66e9", "Quit", new ContinueExecution(this.Relay_In_3)))
            {
                return;
            }
            logic_uScriptAct_Quit_uScriptAct_Quit_3.In();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Quittage.uscript at Quit.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    #endregion
    
    private void UpdateEditorValues()
    {
    }
    
    /// <summary>
    /// Returns true while already paused. For a node whose guid has a breakpoint, the first hit
    /// stores method, logs, pauses the editor and returns true; when Update replays method,
    /// CurrentBreakpoint equals guid, so it is cleared and false lets the node run.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        if (m_Breakpoint)
        {
            return true;
        }
        if (uScript_MasterComponent.FindBreakpoint(guid))
        {
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint==guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                Debug.Log(String.Concat(String.Concat(String.Concat("uScript BREAK Node:", name),String.Concat(" ((Time: ",Time.time)),")"));
                Debug.Break();
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        return false;
    }

}

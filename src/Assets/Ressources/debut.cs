/*
 * Loads a scene when the Enter key is pressed. A uScript_Input component on the latest uScript
 * master object raises KeyEvent, and Instance_KeyEvent_1 relays it through Relay_KeyEvent_1 and
 * Relay_In_0. Relay_In_0 runs the key filter for KeyCode.Return and, on its KeyDown output, calls
 * Relay_In_3 to load the level whose index is nlou. Each relay step first asks CheckDebugBreak
 * whether to pause; a pause stores the step in m_ContinueExecution, and Update resumes it on the
 * next frame. relayCallCount is shared by all steps and caps how many relays can run between
 * resets.
 */
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class debut : uScriptLogic
{
	/// <summary>
	/// Upper bound on relayCallCount; once it is reached, a counting relay logs an error instead of
	/// running its node.
	/// </summary>
	private const int MaxRelayCallCount = 1000;

	private GameObject parentGameObject = null;
	private uScript_GUI thisScriptsOnGuiListener = null;
	/// <summary>
	/// False until OnEnable or Start has hooked up listeners, and false again after OnDisable;
	/// SyncEventListeners subscribes again while it is false.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	private delegate void ContinueExecution();
	/// <summary>
	/// Step to resume after a breakpoint pause; Update runs it on the next frame and then clears
	/// it.
	/// </summary>
	private ContinueExecution m_ContinueExecution;
	/// <summary>
	/// True while paused; makes CheckDebugBreak stop every other step until Update clears it.
	/// </summary>
	private bool m_Breakpoint = false;
	private int relayCallCount = 0;

	/// <summary>
	/// Scene index handed to the load node; it is read when Relay_In_3 runs, so a change takes
	/// effect on the next load.
	/// </summary>
	public int nlou;

	private int logic_uScriptAct_LoadLevelByIndex_index_3;
	private GameObject event_UnityEngine_GameObject_Instance_1 = null;

	private uScriptAct_OnInputEventFilter logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_0 = new uScriptAct_OnInputEventFilter();
	private KeyCode logic_uScriptAct_OnInputEventFilter_KeyCode_0 = KeyCode.Return;
	private bool logic_uScriptAct_OnInputEventFilter_KeyDown_0 = true;
	private bool logic_uScriptAct_OnInputEventFilter_KeyHeld_0 = true;
	private bool logic_uScriptAct_OnInputEventFilter_KeyUp_0 = true;

	private uScriptAct_LoadLevelByIndex logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3 = new uScriptAct_LoadLevelByIndex();
	private bool logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_3 = true;
	private bool logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_3 = true;
	private bool logic_uScriptAct_LoadLevelByIndex_Out_3 = true;

	private void SyncUnityHooks()
	{
		SyncEventListeners();
	}

	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
	}

	private void SyncEventListeners()
	{
		// Subscribes only when no master object is held or listeners are not registered, so the
		// call from every Update adds no duplicate handler. Unity runs OnEnable before Start, so
		// OnEnable subscribes, and the call from Start finds the object set and the flag true.
		if (null == event_UnityEngine_GameObject_Instance_1 || !m_RegisteredForEvents)
		{
			event_UnityEngine_GameObject_Instance_1 = uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_1)
			{
				uScript_Input input = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Input>();
				if (null == input)
				{
					// Adds the input component when the master object lacks one, so key events
					// have a source.
					input = event_UnityEngine_GameObject_Instance_1.AddComponent<uScript_Input>();
				}
				if (null != input)
				{
					input.KeyEvent += Instance_KeyEvent_1;
				}
			}
		}
	}

	private void UnregisterEventListeners()
	{
		// Unsubscribes from the master object stored last; the field is kept, so a later sync with
		// the flag false subscribes again.
		if (null != event_UnityEngine_GameObject_Instance_1)
		{
			uScript_Input input = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Input>();
			if (null != input)
			{
				input.KeyEvent -= Instance_KeyEvent_1;
			}
		}
	}

	public override void SetParent(GameObject g)
	{
		parentGameObject = g;

		logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_0.SetParent(g);
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.SetParent(g);
	}

	public void Awake()
	{
		// Subscribed in Awake and removed in OnDestroy, so the Loaded handler lasts for the
		// object's lifetime instead of following enable and disable.
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Loaded += uScriptAct_LoadLevelByIndex_Loaded_3;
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
		// Gives each frame a fresh relay budget while the counter is under the limit.
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}

		// A step paused by CheckDebugBreak resumes here. Clearing m_Breakpoint first lets
		// CheckDebugBreak find CurrentBreakpoint equal to the step's id and let it run. The return
		// skips the rest of this frame.
		if (m_ContinueExecution != null)
		{
			ContinueExecution continuation = m_ContinueExecution;
			m_ContinueExecution = null;
			m_Breakpoint = false;
			continuation();
			return;
		}

		UpdateEditorValues();
		SyncEventListeners();

		// Gives the load node its per-frame Update call.
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Update();
	}

	public void OnDestroy()
	{
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.Loaded -= uScriptAct_LoadLevelByIndex_Loaded_3;
	}

	private void Instance_KeyEvent_1(object o, System.EventArgs e)
	{
		// Fresh budget for each key event, the same as at the start of Update.
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		Relay_KeyEvent_1();
	}

	private void uScriptAct_LoadLevelByIndex_Loaded_3(object o, System.EventArgs e)
	{
		Relay_Loaded_3();
	}

	private void Relay_In_0()
	{
		// Post-increment: a key event uses one count here and one in Relay_In_3, so a counter
		// reset to 0 ends at 2.
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("4bbaf629-27df-464a-9a0a-d3e752ad6713", "Input_Events_Filter", Relay_In_0))
			{
				return;
			}

			logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_0.In(logic_uScriptAct_OnInputEventFilter_KeyCode_0);

			// Only the filter's KeyDown output leads on; its other outputs are not read.
			bool keyDown = logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_0.KeyDown;
			if (keyDown)
			{
				Relay_In_3();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript debut.uscript at Input Events Filter.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void Relay_KeyEvent_1()
	{
		if (CheckDebugBreak("de09346d-c92d-4435-9523-ebe45116882f", "Input_Events", Relay_KeyEvent_1))
		{
			return;
		}
		Relay_In_0();
	}

	private void Relay_Loaded_3()
	{
		// Nothing follows the Loaded output; this step only counts a relay and offers a
		// breakpoint.
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("3f76de00-a252-4dad-991d-31973e18239e", "Load_Level_By_Index", Relay_Loaded_3))
			{
				return;
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript debut.uscript at Load Level By Index.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void Relay_In_3()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("3f76de00-a252-4dad-991d-31973e18239e", "Load_Level_By_Index", Relay_In_3))
			{
				return;
			}

			// Copies nlou at call time, so the load uses its current value, with the
			// destroy-other-objects and block-until-loaded flags both true.
			logic_uScriptAct_LoadLevelByIndex_index_3 = nlou;
			logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_3.In(logic_uScriptAct_LoadLevelByIndex_index_3, logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_3, logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_3);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript debut.uscript at Load Level By Index.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void UpdateEditorValues()
	{
		// Publishes nlou to the master component under two keys for display while debugging.
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("debut.uscript:nlou", nlou);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("93bf014e-a28f-4c13-8095-ebf38ba587aa", nlou);
	}

	/// <summary>
	/// Returns true when the caller must stop. While a pause is pending, every step stops. When the
	/// id has a breakpoint and is not the current one, it becomes current, the editor is paused
	/// with Debug.Break, the step is saved as the continuation and true is returned. When the id is
	/// already current, which is the resumed step, the current breakpoint is cleared and false lets
	/// the step run.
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
				Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
				Debug.Break();
				m_ContinueExecution = method;
				m_Breakpoint = true;
				return true;
			}
		}
		return false;
	}
}

/*
 * Loads level index 0 when an object whose tags include "fin" enters a trigger on the parent
 * object. Start attaches handlers to a uScript_Trigger component on parentGameObject, adding the
 * component if it is missing. Enter, exit and stay events all store the touching GameObject in
 * local_3_UnityEngine_GameObject. Only enter continues to Relay_In_1, which checks the tag and
 * calls Relay_In_4 to load the level. Each relay step passes through CheckDebugBreak, which can
 * pause the editor and leave the step in m_ContinueExecution for Update to resume on the next
 * frame. relayCallCount, shared by all steps, limits how many relays run between resets.
 */
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class trigger_fin : uScriptLogic
{
	private const int MaxRelayCallCount = 1000;

	/// <summary>
	/// Set only by SetParent. Start reads it as the trigger owner, so SetParent must run before
	/// Start or no trigger handlers are attached.
	/// </summary>
	private GameObject parentGameObject = null;
	private uScript_GUI thisScriptsOnGuiListener = null;
	private bool m_RegisteredForEvents = false;
	private delegate void ContinueExecution();
	/// <summary>
	/// Step to resume after a breakpoint pause; Update runs it on the next frame.
	/// </summary>
	private ContinueExecution m_ContinueExecution;
	private bool m_Breakpoint = false;
	private int relayCallCount = 0;

	/// <summary>
	/// Object that last touched the trigger; StoreTriggeringObject writes it and the tag check
	/// reads it.
	/// </summary>
	private GameObject local_3_UnityEngine_GameObject = null;
	/// <summary>
	/// Every comparison block below keeps this equal to the stored object; only those blocks read
	/// it.
	/// </summary>
	private GameObject local_3_UnityEngine_GameObject_previous = null;

	/// <summary>
	/// Object whose uScript_Trigger raises the events; once set, it is reused when the component is
	/// enabled again.
	/// </summary>
	private GameObject owner_Connection_2 = null;

	private GameObject logic_uScriptCon_GameObjectHasTag_GameObject_1 = null;
	/// <summary>
	/// Has no initializer and nothing in this class writes it, so the load node receives 0.
	/// </summary>
	private int logic_uScriptAct_LoadLevelByIndex_index_4;
	private GameObject event_UnityEngine_GameObject_GameObject_0 = null;

	private uScriptCon_GameObjectHasTag logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1 = new uScriptCon_GameObjectHasTag();
	private string[] logic_uScriptCon_GameObjectHasTag_Tag_1 = new string[] { "fin" };
	private bool logic_uScriptCon_GameObjectHasTag_HasAllTags_1 = true;
	private bool logic_uScriptCon_GameObjectHasTag_HasTag_1 = true;
	private bool logic_uScriptCon_GameObjectHasTag_MissingTags_1 = true;

	private uScriptAct_LoadLevelByIndex logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_4 = new uScriptAct_LoadLevelByIndex();
	private bool logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_4 = true;
	private bool logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_4 = true;
	private bool logic_uScriptAct_LoadLevelByIndex_Out_4 = true;

	private void SyncUnityHooks()
	{
		SyncEventListeners();
		if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
		}
		// Takes the owner from parentGameObject while none is held or listeners are not
		// registered; Start runs this once with the flag false.
		if (null == owner_Connection_2 || !m_RegisteredForEvents)
		{
			owner_Connection_2 = parentGameObject;
			if (null != owner_Connection_2)
			{
				AttachTriggerListeners();
			}
		}
	}

	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
		if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
		}
		// On the first OnEnable, which Unity runs before Start, the owner is still null and
		// nothing attaches. On a re-enable after OnDisable, the owner is set and the flag is
		// false, so the handlers attach again.
		if (!m_RegisteredForEvents && null != owner_Connection_2)
		{
			AttachTriggerListeners();
		}
	}

	private void AttachTriggerListeners()
	{
		uScript_Trigger trigger = owner_Connection_2.GetComponent<uScript_Trigger>();
		if (null == trigger)
		{
			// Adds the trigger component when the owner lacks one, so the three events have a
			// source.
			trigger = owner_Connection_2.AddComponent<uScript_Trigger>();
		}
		if (null != trigger)
		{
			trigger.OnEnterTrigger += Instance_OnEnterTrigger_0;
			trigger.OnExitTrigger += Instance_OnExitTrigger_0;
			trigger.WhileInsideTrigger += Instance_WhileInsideTrigger_0;
		}
	}

	/// <summary>
	/// Has no body; Update calls it every frame with no effect.
	/// </summary>
	private void SyncEventListeners()
	{
	}

	private void UnregisterEventListeners()
	{
		// Removes all three handlers from the owner's trigger; owner_Connection_2 is kept, so
		// re-enabling can attach to the same object.
		if (null != owner_Connection_2)
		{
			uScript_Trigger trigger = owner_Connection_2.GetComponent<uScript_Trigger>();
			if (null != trigger)
			{
				trigger.OnEnterTrigger -= Instance_OnEnterTrigger_0;
				trigger.OnExitTrigger -= Instance_OnExitTrigger_0;
				trigger.WhileInsideTrigger -= Instance_WhileInsideTrigger_0;
			}
		}
	}

	public override void SetParent(GameObject g)
	{
		parentGameObject = g;

		logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.SetParent(g);
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_4.SetParent(g);
	}

	public void Awake()
	{
		// Subscribed in Awake and removed in OnDestroy, so this handler outlives enable and
		// disable cycles.
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_4.Loaded += uScriptAct_LoadLevelByIndex_Loaded_4;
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

		// Resumes a step paused at a breakpoint. Clearing m_Breakpoint first lets CheckDebugBreak
		// recognise the resumed id and let the step run; the rest of the frame is skipped.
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
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_4.Update();
	}

	public void OnDestroy()
	{
		logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_4.Loaded -= uScriptAct_LoadLevelByIndex_Loaded_4;
	}

	private void Instance_OnEnterTrigger_0(object o, uScript_Trigger.TriggerEventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		// Records the object from the event arguments before relaying, so the store step reads the
		// object from this event.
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

	private void uScriptAct_LoadLevelByIndex_Loaded_4(object o, System.EventArgs e)
	{
		Relay_Loaded_4();
	}

	/// <summary>
	/// Copies the event's object into the graph variable that the tag check reads.
	/// </summary>
	private void StoreTriggeringObject()
	{
		local_3_UnityEngine_GameObject = event_UnityEngine_GameObject_GameObject_0;
		if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
		}
	}

	private void Relay_OnEnterTrigger_0()
	{
		if (CheckDebugBreak("eba4b855-59c4-40e5-bd56-6d8144e76c50", "Trigger_Event", Relay_OnEnterTrigger_0))
		{
			return;
		}
		StoreTriggeringObject();
		Relay_In_1();
	}

	private void Relay_OnExitTrigger_0()
	{
		// Exit and stay share the enter step's breakpoint id; they only store the object and run
		// nothing further.
		if (CheckDebugBreak("eba4b855-59c4-40e5-bd56-6d8144e76c50", "Trigger_Event", Relay_OnExitTrigger_0))
		{
			return;
		}
		StoreTriggeringObject();
	}

	private void Relay_WhileInsideTrigger_0()
	{
		if (CheckDebugBreak("eba4b855-59c4-40e5-bd56-6d8144e76c50", "Trigger_Event", Relay_WhileInsideTrigger_0))
		{
			return;
		}
		StoreTriggeringObject();
	}

	private void Relay_In_1()
	{
		// An enter event uses one count here and one in Relay_In_4, so a counter reset to 0 ends
		// at 2.
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("a156ea33-11be-4c15-9be1-4991b8ea1b6b", "GameObject_Has_Tag", Relay_In_1))
			{
				return;
			}

			if (local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
			}
			// Checks the object that touched the trigger last, which for an enter event is the
			// entering object.
			logic_uScriptCon_GameObjectHasTag_GameObject_1 = local_3_UnityEngine_GameObject;
			logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.In(logic_uScriptCon_GameObjectHasTag_GameObject_1, logic_uScriptCon_GameObjectHasTag_Tag_1);

			bool hasAllTags = logic_uScriptCon_GameObjectHasTag_uScriptCon_GameObjectHasTag_1.HasAllTags;
			// Only a true HasAllTags result leads to the level load; the other outputs are not
			// read.
			if (hasAllTags)
			{
				Relay_In_4();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript trigger_fin.uscript at GameObject Has Tag.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void Relay_Loaded_4()
	{
		// Nothing follows the Loaded output; this step only counts a relay and offers a
		// breakpoint.
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("8918c2cc-d2b0-4058-96fb-9dd58703259e", "Load_Level_By_Index", Relay_Loaded_4))
			{
				return;
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript trigger_fin.uscript at Load Level By Index.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void Relay_In_4()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("8918c2cc-d2b0-4058-96fb-9dd58703259e", "Load_Level_By_Index", Relay_In_4))
			{
				return;
			}

			// Loads index 0 with the destroy-other-objects and block-until-loaded flags both true.
			logic_uScriptAct_LoadLevelByIndex_uScriptAct_LoadLevelByIndex_4.In(logic_uScriptAct_LoadLevelByIndex_index_4, logic_uScriptAct_LoadLevelByIndex_destroyOtherObjects_4, logic_uScriptAct_LoadLevelByIndex_blockUntilLoaded_4);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript trigger_fin.uscript at Load Level By Index.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void UpdateEditorValues()
	{
		// Publishes the stored object under two keys for display while debugging.
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("trigger_fin.uscript:3", local_3_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("216f351b-cda0-416b-b763-7558e2212736", local_3_UnityEngine_GameObject);
	}

	/// <summary>
	/// Returns true when the caller must stop. For example, if Relay_In_1's id has a breakpoint,
	/// the first call sets it current, pauses the editor and saves Relay_In_1. The next Update
	/// calls Relay_In_1 again; the id now matches CurrentBreakpoint, so it is cleared and false
	/// lets the tag check run.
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

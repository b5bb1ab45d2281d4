/*
 * Keeps preview ship and weapon IDs, a string-to-string property table filled through SetProperty,
 * and four events that each pass an int. Disabling the component drops every listener from all
 * four events, so subscribers must add themselves again after it is re-enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UnitInfoDraw : MonoBehaviour
{
	public int m_previewShipID;
	public int m_previewWeaponID;
	[HideInInspector]
	public string[] m_stateNameList = new string[4]
	{
		"unknown", 
		"attack", 
		"hurt", 
		"dead"
	};
	[HideInInspector]
	public Dictionary<string, string> m_dict = new Dictionary<string, string>();
	public ResetShipDataEvent m_resetEvent = new ResetShipDataEvent();
	public ResetShipDataEvent m_addWeaponEvent = new ResetShipDataEvent();
	public ResetShipDataEvent m_clearWeaponEvent = new ResetShipDataEvent();
	public ResetShipDataEvent m_reloadAllDataEvent = new ResetShipDataEvent();

	private void OnEnable()
	{
	}

	private void OnDisable()
	{
		m_addWeaponEvent.RemoveAllListeners();
		m_resetEvent.RemoveAllListeners();
		m_clearWeaponEvent.RemoveAllListeners();
		m_reloadAllDataEvent.RemoveAllListeners();
	}

	public void SetProperty(string key, string val)
	{
		// Indexer assignment, so a repeated key replaces the earlier value instead of throwing.
		m_dict[key] = val;
	}

	public class ResetShipDataEvent : UnityEvent<int>
	{
	}
}

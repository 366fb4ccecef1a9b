/*
 * Points a GUI_Direction at the party member's Character by setting its Target once in Awake and
 * again on each data change; nothing happens while m_direction is unset.
 */
using UnityEngine;

public class GUIExt_PartyMember_Direction : MonoBehaviour {
    public GUIData_PartyMember data;
    public GUI_Direction m_direction;

	void Awake()
	{
		if(data== null)
		{
            data = GetComponent<GUIData_PartyMember>();
		}

		data.OnDataChanged += GuiFriendData_OnChanged;
        GuiFriendData_OnChanged();
	}

	void OnDestroy()
	{
		data.OnDataChanged -= GuiFriendData_OnChanged;
	}

	void GuiFriendData_OnChanged()
	{
		if(m_direction == null)
		{
			return;
		}

		m_direction.Target = data.Character;
	}
}

/*
 * Shows a character's current and maximum health as text and as a fill gauge. It follows the unit
 * data holder's target, moves its status subscription to each new character, and redraws
 * immediately on every switch.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUIExt_Unit_Health : MonoBehaviour
{
	public GUIData_Unit guidata_unit;
	public Image		m_gauge;
	public TextMeshProUGUI		m_text;
    Character target;
	[Tooltip("{0} : current health\n{1} : max health")]
	public string m_format = "{0:0} / {1:0}";
	void Awake()
	{
		if (guidata_unit == null)   guidata_unit =  GetComponent<GUIData_Unit>();

		if (guidata_unit != null)
		{
			guidata_unit.OnChanged += OnDataChanged;
			OnDataChanged();
		}
	}

	void OnDestroy()
	{
		if (guidata_unit != null)
		{
			guidata_unit.OnChanged -= OnDataChanged;
		}
        if(target != null)
        {
            target.status.OnChanged-= Status_OnChanged;
        }
	}
    
	void OnDataChanged()
	{
        // Detaching from the previous character first keeps an old unit's status changes from
        // overwriting this display.
        if(target != null)
        {
            target.status.OnChanged -= Status_OnChanged;
        }
		target = guidata_unit.Target as Character;

        if(target != null)
        {
            target.status.OnChanged += Status_OnChanged;
            Status_OnChanged(target.status);
        }
	}

    private void Status_OnChanged(Status status)
    {
        if (m_text != null)
            m_text.text = string.Format(m_format, status.CurrentHealth, status.MaxHealth);

        if (m_gauge != null)
            m_gauge.fillAmount = status.CurrentHealth / status.MaxHealth;
    }
}

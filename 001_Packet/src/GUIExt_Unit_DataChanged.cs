/*
 * Turns a unit data holder's target into one of two UnityEvents: DataSetted when a target is set
 * and NullSetted when it is null. It fires once in Awake and again on every OnChanged.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Events;

public class GUIExt_Unit_DataChanged : MonoBehaviour
{
    public GUIData_Unit 	guidata_unit;

    [Space]
    public UnityEvent DataSetted;
    public UnityEvent	NullSetted;
        
    void Awake()
    {
        if (guidata_unit == null)   guidata_unit =  GetComponent<GUIData_Unit>();

        if (guidata_unit != null)
        {
            guidata_unit.OnChanged += OnDataChanged;
            // Initial call so listeners match the current target without waiting for a change.
            OnDataChanged();
        }
    }

    void OnDestroy()
    {
        if (guidata_unit != null)
        {
            guidata_unit.OnChanged -= OnDataChanged;
        }
    }

    void OnDataChanged()
    {
		if (guidata_unit.Target == null)
			NullSetted.Invoke();
		else 
			DataSetted.Invoke();
	}		
}

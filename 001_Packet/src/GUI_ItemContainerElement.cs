/*
 * Lets one slot object register with the nearest GUI_ItemContainer in its parents on Awake and
 * unregister when destroyed, optionally clearing its data at start. While enabled it watches its
 * GUIData_Item; when that data loses its ItemInfo, it calls the container's Unselect and then
 * fires its own Unselected event.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUI_ItemContainerElement : MonoBehaviour
{
	public GUI_ItemContainer container;
	public GUIData_Item guidata_item;

	public UnityEvent Selected;
	public UnityEvent Unselected;

	private void Awake()
	{
		if (this.container == null)
		{
			this.container = GetComponentInParent<GUI_ItemContainer>();
		}

		if (this.container != null)
		{
			this.container.AddElement(this);

			if (this.container.clearWhenEnable == true)
			{
				this.guidata_item.ResetInventoryItem();
				this.OccurUnselected();
			}
			
		}
	}

	private void OnDestroy()
	{
		if (this.container != null)
		{
			this.container.RemoveElement(this);
		}
	}

	private void OnEnable()
	{
		if (this.guidata_item == null)
		{
			return;
		}

		this.guidata_item.OnChanged += Guidata_item_OnChanged;
	}

	private void OnDisable()
	{
		if (this.guidata_item == null)
		{
			return;
		}

		this.guidata_item.OnChanged -= Guidata_item_OnChanged;
	}

	public void OccurSelected()
	{
		this.Selected.Invoke();
	}

	public void OccurUnselected()
	{
		this.Unselected.Invoke();
	}

	private void Guidata_item_OnChanged(GUIData_Item obj)
	{
		if (obj.ItemInfo == null)
		{
			this.container.Unselect(this);
			this.OccurUnselected();
		}
	}
}

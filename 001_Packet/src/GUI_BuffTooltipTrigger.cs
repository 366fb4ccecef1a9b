/*
 * Shows a buff tooltip while the pointer is held on a buff widget, using the buff ID from the
 * attached GUIData_BuffData. Pressing shows the tooltip and subscribes to that buff's end event on
 * GameManager.character; releasing hides it and unsubscribes, and the buff ending while held also
 * hides it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

[RequireComponent(typeof(GUIData_BuffData))]
public class GUI_BuffTooltipTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler, IPointerEnterHandler {
	public GUIData_BuffData guiBuff;
	void Start () {
		// An inspector-assigned reference wins; RequireComponent ensures this lookup finds one on
		// the same object.
		if (guiBuff == null)
			guiBuff = GetComponent<GUIData_BuffData>();
	}

	void OnDestroy()
	{
	}

	void OnDisable()
	{
		
	}

	#region IPointerEnterHandler implementation

	public void OnPointerEnter (PointerEventData eventData)
	{
	}

	#endregion

	#region IPointerExitHandler implementation

	public void OnPointerExit (PointerEventData eventData)
	{
	}

	#endregion


	#region IPointerDownHandler implementation

	public void OnPointerDown (PointerEventData eventData)
	{
		GUI_TooltipView.instance.ShowBuffTooltip(guiBuff.buffID, eventData.position);

		// This subscription lets the tooltip close itself if the buff ends before the pointer is
		// released.
		if (GameManager.character != null)
		{
			Buff buff = GameManager.character.GetBuff(guiBuff.buffID);
			if(buff != null)
				buff.OnEndBuff += Buff_OnEndBuff;
		}
	}

	#endregion

	#region IPointerUpHandler implementation

	public void OnPointerUp (PointerEventData eventData)
	{
		GUI_TooltipView.instance.HideBuffTooltip();
		if (GameManager.character != null)
		{
			Buff buff = GameManager.character.GetBuff(guiBuff.buffID);
			if(buff != null)
				buff.OnEndBuff -= Buff_OnEndBuff;
		}
	}

	void Buff_OnEndBuff (Buff buff)
	{
		// Unhooks itself before hiding, so the ended buff no longer calls back into this trigger.
		if (buff != null)		
			buff.OnEndBuff -= Buff_OnEndBuff;
		GUI_TooltipView.instance.HideBuffTooltip();
	}
	#endregion
}

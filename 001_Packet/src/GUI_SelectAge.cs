/*
 * Lets the player pick an age bracket for the shop and sends it to the server. Confirm locks the
 * buttons and sends Req_SelectShopAge. The acknowledgement unlocks them, hides the window and
 * raises the static OnSelect on success or OnCancel on error. selected records that a confirm or
 * cancel happened, so hiding the window without one counts as a cancel.
 */
using UnityEngine;
using UnityEngine.UI;
using DoozyUI;
using Starter.Servers;
using Nettention.Proud;
using Packet;

public class GUI_SelectAge : MonoBehaviour
{
	public static System.Action OnSelect;
	public static System.Action OnCancel;
	public GUIData_ShopItem shopItem;
	public Button buttonConfirm;
	public Button buttonCancel;
	public Button buttonExit;
	public UIElement window;
	CommonEnum.ShopAge shopAge;
	bool selected;

	void OnEnable()
	{
		// Each enable resets the choice, so Confirm stays disabled until an age button is pressed.
		shopAge = CommonEnum.ShopAge.NotSelected;
		selected = false;

		buttonConfirm.interactable = false;
	}

	// Button Invoke용
	public void SelectAge18Under()
	{
		shopAge = CommonEnum.ShopAge.Under18;
		buttonConfirm.interactable = true;
	}
	// Button Invoke용
	public void SelectAge18Over()
	{
		shopAge = CommonEnum.ShopAge.Over18;
		buttonConfirm.interactable = true;
	}

	public void Confirm()
	{
		selected = true;

		// Confirm without a choice is handled as a cancel.
		if (shopAge == CommonEnum.ShopAge.NotSelected)
		{
			Cancel();
			return;
		}

		// Locking the buttons blocks a second request while the acknowledgement is pending.
		StartConfirm();
		{
			GameServer.RmiInvoked[GameServer_S2C.Common.Ack_SelectShopAge] += OnAck_SelectShopAge;

			GameServer.Proxy.Req_SelectShopAge(HostID.HostID_Server, RmiContext.ReliableSend, shopAge);
		}
	}

	void OnAck_SelectShopAge(ErrorCode err)
	{
		GameServer.RmiInvoked[GameServer_S2C.Common.Ack_SelectShopAge] -= OnAck_SelectShopAge;
		
		FinishConfirm();
		if (window)
			window.Hide(false);
		if (err != ErrorCode.OK)
			Cancel();
		else if (OnSelect != null)
			OnSelect();
	}

	void StartConfirm()
	{
		if (buttonConfirm)
			buttonConfirm.interactable = false;
		if (buttonCancel)
			buttonCancel.interactable = false;
		if (buttonExit)
			buttonExit.interactable = false;
	}

	void FinishConfirm()
	{
		if (buttonConfirm)
			buttonConfirm.interactable = true;
		if (buttonCancel)
			buttonCancel.interactable = true;
		if (buttonExit)
			buttonExit.interactable = true;
	}

	public void Cancel()
	{
		selected = true;

		if (OnCancel != null)
			OnCancel();
	}

	public void HideWindow()
	{
		// Hiding without a confirm or cancel raises OnCancel; after Confirm it does not, even
		// before the acknowledgement arrives.
		if (selected == false)
			Cancel();
	}
}

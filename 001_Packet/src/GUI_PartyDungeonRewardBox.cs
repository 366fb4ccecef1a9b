using Packet;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One reward box. Opening is sent through the owning list; OnAck_OpenBox is called once the result
/// arrives.
/// </summary>
public class GUI_PartyDungeonRewardBox : MonoBehaviour
{
	/// <summary>
	/// Owner
	/// </summary>
	[HideInInspector]
	public GUI_PartyDungeonRewardBoxList rewardBoxList;
	/// <summary>
	/// 상자 애니메이션
	/// </summary>
	public Animator anim;
	/// <summary>
	/// 보상 아이템
	/// </summary>
	public GUIData_Item rewardItems;
	/// <summary>
	/// 터치 표시. 바로 보상을 수령 할수있으면 켜짐
	/// </summary>
	public GameObject touchMark;
	/// <summary>
	/// 가격정보 보여지는 object
	/// enable Price item기 충분할때
	/// </summary>
	public GameObject enableGameObject;
	/// <summary>
	/// 가격정보 보여지는 object
	/// enable Price item기 부족할때
	/// </summary>
	public GameObject disableGameObject;
	/// <summary>
	/// 가격정보
	/// </summary>
	public GUIData_Item enablePrice;
	/// <summary>
	/// 가격정보
	/// </summary>
	public GUIData_Item disablePrice;
	/// <summary>
	/// 버튼
	/// </summary>
	public Button button;
	/// <summary>
	/// 버튼2 (다이아인 경우..)
	/// </summary>
	public Button button2;

	/// <summary>
	/// is opened
	/// </summary>
	private bool opened;

	/// <summary>
	/// 초기화합니다.
	/// </summary>
	public void Init(GUI_PartyDungeonRewardBoxList list)
	{
		rewardBoxList = list;
		opened = false;
		touchMark.SetActive(true);
		// Reset for reuse: clears opened first, because EnableButton does nothing while a box is
		// open.
		EnableButton();
	}

	/// <summary>
	/// 상자를 엽니다.
	/// </summary>
	public void OpenBox()
	{
		if (opened)
			return;

		// The owning list decides how the open is requested; this only blocks a second open after
		// the reward is shown.
		rewardBoxList.OpenBox(this);
	}

	/// <summary>
	/// 버튼을 사용할 수 있게 합니다.
	/// </summary>
	public void EnableButton()
	{
		if (opened)
			return;

		if (button)
		{
			button.interactable = true;
		}
		if (button2)
		{
			button2.interactable = true;
		}
	}

	/// <summary>
	/// 버튼을 사용 할 수 없게 합니다.
	/// </summary>
	public void DisableButton()
	{
		if (button)
		{
			button.interactable = false;
		}
		if (button2)
		{
			button2.interactable = false;
		}
	}

	/// <summary>
	/// 상자를 엽니다 Ack
	/// </summary>
	/// <param name="reward"></param>
	public void OnAck_OpenBox(ItemSimple reward)
	{
		rewardItems.SetItemSimple(reward);
		if (anim != null)
			anim.SetTrigger("Open");

		// After this, EnableButton and SetPrice do nothing for this box.
		opened = true;
		touchMark.SetActive(false);
	}

	/// <summary>
	/// 가격 화면에 표시
	/// </summary>
	/// <param name="price"></param>
	public void SetPrice(Price price)
	{
		if (opened)
			return;

		if(enablePrice != null)
		{
			enablePrice.SetPriceItem(price);
		}
		if(disablePrice != null)
		{
			disablePrice.SetPriceItem(price);
		}
		if (anim != null)
			anim.SetTrigger("Other");


		// Price visuals only switch between the enough and not-enough objects; the buttons'
		// interactable state is not changed here.
		int haveCount = Starter.API.Inventory.inventory.GetItemAllCountByGuid(price.item_guid);
		if(haveCount >= price.count)
		{
			if (enableGameObject != null)
			{
				enableGameObject.SetActive(true);
			}
			if(disableGameObject != null)
			{
				disableGameObject.SetActive(false);
			}
		}
		else
		{
			if (enableGameObject != null)
			{
				enableGameObject.SetActive(false);
			}
			if (disableGameObject != null)
			{
				disableGameObject.SetActive(true);
			}
		}
	}
}

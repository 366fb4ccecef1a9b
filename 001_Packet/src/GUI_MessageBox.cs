/*
 * Shows message boxes requested through static calls and queues them per instance. The static Show
 * methods build a MessageData and raise a static event that every live GUI_MessageBox subscribes
 * to in Awake. Each instance ignores data whose category differs from m_category, optionally waits
 * while listed DoozyUI elements are visible, then fills its widgets in Show. While one box is
 * showing, later requests go into m_queue. Every button handler runs its callback and then
 * OccurHideEvent, which stops the timer and raises OnHide, and shows the next queued request after
 * one frame or after waitForObjectTurnOff goes inactive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Events;

public class GUI_MessageBox : MonoBehaviour {
	public enum Category
	{
		Normal,
		TopDown,
		Achievement
	}

	/// <summary>
	/// Bit flags let one value name several visible buttons; for example Yes | No | Close is 4 + 8
	/// + 16 = 28, and Show tests each bit separately.
	/// </summary>
	[Flags]
	public enum Buttons{
		Ok = 1,
		Cancel = 2,
		Yes = 4,
		No = 8,
		Close = 16,
		Custom_Red = 32,
		Custom_Blue = 64,
		Custom_Yellow = 128
	};

	public class CustomButtonData
	{
		public string buttonName;
		public Action OnAction;
	}

	[Serializable]
	public class DelayNotificationData
	{
		public string elementName;
		public float time;
	}

	public class MessageData {
		public Buttons buttons;
		public Category category;
		public Sprite icon;
		public string title;
		public string message;
        public string noMoreText;
		public ItemSimple item;
		public bool blockInput;
		public Action OnOK;
		public Action OnYes;
		public Action OnNo;
		public Action OnCancel;
		public Action OnNoMore;
		/// <summary>
		/// Zero or below means no countdown; Show starts TimerCounter only when this is above zero.
		/// </summary>
		public int timer_seconds = -1;

		public CustomButtonData customButtonRed;
		public CustomButtonData customButtonBlue;
		public CustomButtonData customButtonYellow;

		/// <summary>
		/// Read by HideCurrentMessageBoxByButtonType to pick which custom handler runs when the box
		/// is dismissed that way; the default runs plain Close.
		/// </summary>
		public Buttons hideSelectionButton = Buttons.Close;
		public Action OnTimeOut;
	}

	public Category m_category;

	public TextMeshProUGUI textTitle;
	public TextMeshProUGUI textMessage;

	public GameObject iconRoot;
	public Image iconImage;

	public GameObject noMoreRoot;
	public TextMeshProUGUI textNoMoreMessageBox;
	/// <summary>
	/// Set by ToggleNoMoreShow; when true at hide time, the current data's OnNoMore runs. It keeps
	/// its value across boxes until toggled again.
	/// </summary>
	public bool noMoreShow = false;

	public GameObject timerRoot;
	public TextMeshProUGUI textTimer;
	public Image timerGauge;

	public GUIData_Item itemdata;
	public GameObject blockInput;

	public GameObject buttonOK;
	public GameObject buttonYes;
	public GameObject buttonNo;
	public GameObject buttonCancel;
	public GameObject buttonClose;
	
	public GameObject buttonCustomRed;
	public TextMeshProUGUI textButtonCustomRed;
	public GameObject buttonCustomBlue;
	public TextMeshProUGUI textButtonCustomBlue;
	public GameObject buttonCustomYellow;
	public TextMeshProUGUI textButtonCustomYellow;

	[Tooltip("{0} : rest time\n{1} : origin time")]
	public string m_timerFormat = "{0}";

	/// <summary>
	/// When set, the next queued box waits until this object is inactive instead of for just one
	/// frame.
	/// </summary>
	public GameObject waitForObjectTurnOff;

	public UnityEvent OnShow;
	public UnityEvent OnHide;

	/// <summary>
	/// If this list is non-empty, every incoming request goes through DelayNotification before it
	/// is shown.
	/// </summary>
	public List<DelayNotificationData> delayNotificationDatas = new List<DelayNotificationData>();
	/// <summary>
	/// True from OccurShowEvent until the queue drains; while it is true, Show enqueues requests
	/// instead of drawing them.
	/// </summary>
	bool showing = false;
	MessageData m_currentData = null;
	Coroutine m_timerCoroutine = null;
	/// <summary>
	/// Pending requests, shown first in, first out through Dequeue.
	/// </summary>
	List<MessageData> m_queue = new List<MessageData>();
	
	private void Enqueue(MessageData data) {
		m_queue.Add(data);
	}
	
	/// <summary>
	/// Returns null when nothing is queued; GUI_MessageBox_OnShowMessageBox ignores null, so an
	/// empty dequeue shows nothing.
	/// </summary>
	private MessageData Dequeue(){
		if(m_queue.Count <= 0){
			return null;
		}
		return CommonUtil.PopFront<MessageData>(m_queue);
	}

	public bool EmptyQueue()
	{
		return CommonUtil.IsEmpty<MessageData>(m_queue);
	}

	private delegate void ShowMessageBox(MessageData data);
	private delegate void HideCurrentMessageBox();

    /// <summary>
    /// Static so the static Show methods can reach every instance without a reference; each
    /// instance adds its handler in Awake and removes it in OnDestroy.
    /// </summary>
    private static event ShowMessageBox OnShowMessageBox;
	private static event HideCurrentMessageBox OnHideCurrentMessageBox;
	

	/// <summary>
	/// Shows Yes and No, plus Close when showClose is set. If no instance is subscribed, the
	/// request is dropped rather than stored.
	/// </summary>
	public static void ShowYesNo(Category category, string title, string message, Action onYes, Action onNo = null, Sprite icon = null, bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = -1, Action onTimeOut = null, ItemSimple item = null, bool blockInput = true) {
		var data = new MessageData
		{
			buttons = Buttons.Yes | Buttons.No | (showClose ? Buttons.Close : 0),
            category = category,
			title = title,
			message = message,
			icon = icon,
			OnYes = onYes,
			OnNo = onNo,
            noMoreText = noMoreText,
			OnNoMore = onNoMore,
			timer_seconds = timer,
			item = item,
			blockInput = blockInput,
			OnTimeOut = onTimeOut
		};		

		if(OnShowMessageBox != null)
		{
			OnShowMessageBox(data);
		}
	}

	public static void ShowOk(Category category, string title, string message, Action onOK, Sprite icon = null, bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = -1, Action onTimeOut = null, ItemSimple item = null, bool blockInput = true) {
		var data = new MessageData
		{
			buttons = Buttons.Ok | (showClose ? Buttons.Close : 0),
            category = category,
			title = title,
			message = message,
			icon = icon,
			OnOK = onOK,
            noMoreText = noMoreText,
			OnNoMore = onNoMore,
			timer_seconds = timer,
			OnTimeOut = onTimeOut,
			item = item,
			blockInput = blockInput
		};	

		if(OnShowMessageBox != null)
		{
			OnShowMessageBox(data);
		}
	}

    /// <summary>
    /// Unlike ShowYesNo and ShowOk, this takes no item, so the item slot is hidden.
    /// </summary>
    public static void ShowOKCancel(Category category, string title, string message, Action onOK, Action onCancel = null, Sprite icon = null, bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = -1, Action onTimeOut = null, bool blockInput = true) {		
		var data = new MessageData
		{
			buttons = Buttons.Ok | Buttons.Cancel | (showClose ? Buttons.Close : 0),
            category = category,
			title = title,
			message = message,
			icon = icon,
			OnOK = onOK,
			OnCancel = onCancel,
			OnNoMore = onNoMore,
			noMoreText = noMoreText,
			timer_seconds = timer,
			blockInput = blockInput,
			OnTimeOut = onTimeOut
		};

		if(OnShowMessageBox != null)
		{
			OnShowMessageBox(data);
		}
	}

	/// <summary>
	/// Each custom button appears only if its data is non-null, so passing none leaves no button
	/// visible. Input blocking is always on here.
	/// </summary>
	public static void ShowCustom(Category category, string title, string message,
		CustomButtonData customButtonRed = null, CustomButtonData customButtonBlue = null, CustomButtonData customButtonYellow = null, 
		int timer = -1, Action onTimeOut = null,
		Buttons hideSelectionButton = Buttons.Close)
	{
		var data = new MessageData
		{
			buttons =	((customButtonRed != null) ? Buttons.Custom_Red : 0) | 
						((customButtonBlue != null) ? Buttons.Custom_Blue : 0) | 
						((customButtonYellow != null) ? Buttons.Custom_Yellow : 0),
            category = category,
			title = title,
			message = message,
			timer_seconds = timer,
			blockInput = true,
			customButtonRed = customButtonRed,
			customButtonBlue = customButtonBlue,
			customButtonYellow = customButtonYellow,
			OnTimeOut = onTimeOut,
			hideSelectionButton = hideSelectionButton
			
		};
		
		if(OnShowMessageBox != null)
		{
			OnShowMessageBox(data);
		}
	}

    /// <summary>
    /// Defaults to a five-second timer with input blocking off and no timeout callback, so after
    /// the countdown the box simply closes.
    /// </summary>
    public static void ShowForFewSecend(Category category, string title, string message, Action onOK, Sprite icon = null, bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = 5, bool blockInput = false) {
		var data = new MessageData
		{
			buttons = Buttons.Ok | (showClose ? Buttons.Close : 0),
            category = category,
			title = title,
			message = message,
			icon = icon,
			OnOK = onOK,
            noMoreText = noMoreText,
			OnNoMore = onNoMore,
			timer_seconds = timer,
            blockInput = blockInput
		};
		
		if(OnShowMessageBox != null)
		{
			OnShowMessageBox(data);
		}

	}
	
	/// <summary>
	/// Every subscribed instance runs Close, including instances in other categories, so each one
	/// raises OnHide.
	/// </summary>
	public static void Hide(){
		if(OnHideCurrentMessageBox != null){
			OnHideCurrentMessageBox.Invoke();
		}
	}

	void OccurShowEvent()
	{
		showing = true;
		OnShow.Invoke();
	}

	void OccurHideEvent()
	{
		// Stopped first so that a box dismissed by a button cannot later time out and close the
		// next queued box.
		if(m_timerCoroutine != null)
		{
			StopCoroutine(m_timerCoroutine);
			m_timerCoroutine = null;
		}

		// Runs after the button's own callback, because every handler calls its callback before
		// this method.
		if(noMoreShow && m_currentData != null && m_currentData.OnNoMore != null)
        {
            m_currentData.OnNoMore();
        }

		OnHide.Invoke();

		// showing stays true while requests are queued, so a request that arrives during the wait
		// is queued as well.
		if(m_queue.Count > 0){
			if(waitForObjectTurnOff == null){
				StartCoroutine(DelayShow());
			}
			else{
				StartCoroutine(DelayObjectTurnOff());
			}
		}
		else{
			showing = false;
			m_currentData = null;
		}
	}

	void Awake() {
		OnShowMessageBox += GUI_MessageBox_OnShowMessageBox;
		OnHideCurrentMessageBox += GUI_MessageBox_OnHideCurrentMessageBox;
    }

	void OnDestroy() {
		OnShowMessageBox -= GUI_MessageBox_OnShowMessageBox;
		OnHideCurrentMessageBox -= GUI_MessageBox_OnHideCurrentMessageBox;
    }
	
    void GUI_MessageBox_OnShowMessageBox(MessageData data) {
        if (data == null) {
            return;
		}

		// The category filter lets several instances share the static event; only instances whose
		// m_category matches handle the request.
		if(m_category != data.category)
		{
			return;
		}

		if(!CommonUtil.IsEmpty<DelayNotificationData>(delayNotificationDatas))
		{
			StartCoroutine(DelayNotification(data));
			return;
		}
		
		Show(data);

    }	

	/// <summary>
	/// Waits one frame, then clears the current box so Show draws the dequeued request instead of
	/// queueing it again. The request passes the category and delay checks a second time.
	/// </summary>
	IEnumerator DelayShow(){
		yield return null;
		showing = false;
		m_currentData = null;
		GUI_MessageBox_OnShowMessageBox(Dequeue());
	}

	IEnumerator DelayObjectTurnOff(){
		yield return new WaitUntil(()=> {
			return !waitForObjectTurnOff.activeSelf;
		});
		showing = false;
		m_currentData = null;
		GUI_MessageBox_OnShowMessageBox(Dequeue());
	}

	IEnumerator DelayNotification(MessageData data)
	{
		// A short real-time wait, unaffected by Time.timeScale, before checking which DoozyUI
		// elements are visible.
		yield return new WaitForSecondsRealtime(0.1f);

		var visibleElements = DoozyUI.UIManager.GetVisibleUIElementElementNames();
		DelayNotificationData delayData = null;
		// When several listed elements are visible, the last match in list order wins and its time
		// becomes the delay. For example, entries A (1s) and B (3s) both visible give a 3-second
		// delay. With none visible, the box shows right after the initial wait.
		foreach (var delayNotificationData in delayNotificationDatas)
		{
			var existVisibleData = visibleElements.Find((string r) => {
				return r == delayNotificationData.elementName;
			});

			if(!visibleElements.Exists((string r) => {
				return r == delayNotificationData.elementName;
			}))
			{
				continue;
			}
			delayData = delayNotificationData;
		}
		if(delayData != null)
		{
			yield return new WaitForSecondsRealtime(delayData.time);
		}
		
		Show(data);
	}

	void Show(MessageData data)
	{
		if(showing){
			Enqueue(data);
			return;
		}

		// An empty title or message hides its text object rather than showing a blank line.
		if(textTitle != null) {
			textTitle.gameObject.SetActive(!string.IsNullOrEmpty(data.title));
			textTitle.text = data.title;
		}
        
		if(textMessage != null) {
			textMessage.gameObject.SetActive(!string.IsNullOrEmpty(data.message));
			textMessage.text = data.message;
		}

		if(this.itemdata != null)
		{
			if(data.item != null)
			{
				this.itemdata.gameObject.SetActive(true);
				this.itemdata.SetItemSimple(data.item);
			}
			else
			{
				this.itemdata.gameObject.SetActive(false);
			}
		}

		if(blockInput != null)
		{
			blockInput.SetActive(data.blockInput);
		}

		// buttons
		if(buttonOK != null) {
            buttonOK.SetActive((data.buttons & Buttons.Ok) != 0);
		}
		
		if(buttonCancel != null) {
			buttonCancel.SetActive((data.buttons & Buttons.Cancel) != 0);
		}
		
		if(buttonYes != null) {
			buttonYes.SetActive((data.buttons & Buttons.Yes) != 0);
		}
		
		if(buttonNo != null) {
			buttonNo.SetActive((data.buttons & Buttons.No) != 0);
		}
		
		if(buttonClose != null) {
			buttonClose.SetActive((data.buttons & Buttons.Close) != 0);
        }

		if(buttonCustomRed != null) {
			buttonCustomRed.SetActive((data.buttons & Buttons.Custom_Red) != 0);
		}

		if(buttonCustomBlue != null) {
			buttonCustomBlue.SetActive((data.buttons & Buttons.Custom_Blue) != 0);
		}

		if(buttonCustomYellow != null) {
			buttonCustomYellow.SetActive((data.buttons & Buttons.Custom_Yellow) != 0);
		}


		// A label changes only when data for that button exists; otherwise the old label stays,
		// though ShowCustom also leaves that button's flag unset.
		if(textButtonCustomRed != null && data.customButtonRed != null)
		{
			textButtonCustomRed.text = data.customButtonRed.buttonName;
		}

		if(textButtonCustomBlue != null && data.customButtonBlue != null)
		{
			textButtonCustomBlue.text = data.customButtonBlue.buttonName;
		}

		if(textButtonCustomYellow != null && data.customButtonYellow != null)
		{
			textButtonCustomYellow.text = data.customButtonYellow.buttonName;
		}


		//icon
		if(iconRoot != null) {
			iconRoot.SetActive(data.icon != null);
		}

		if(iconImage != null) {
			iconImage.sprite = data.icon;
		}

		//NoMore
		if(noMoreRoot != null) {
			noMoreRoot.SetActive(!string.IsNullOrEmpty(data.noMoreText));
		}
		
		if(textNoMoreMessageBox != null) {
			textNoMoreMessageBox.text = data.noMoreText;
		}

		// Set before OnShow fires so that listeners and later button handlers see this request.
		m_currentData = data;
		
		OccurShowEvent();
		
		//timer
		if(data.timer_seconds > 0)
		{
			if(timerRoot != null) {
				timerRoot.SetActive(true);
			}
			// The handle is kept so OccurHideEvent can stop the countdown early.
			m_timerCoroutine = StartCoroutine(TimerCounter(data.timer_seconds));
		}
		else
		{
			if(timerRoot != null) {
				timerRoot.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Picks a handler from hideSelectionButton in the fixed order red, blue, yellow. For example,
	/// Custom_Blue | Custom_Yellow runs Custom_Blue, while the default Close, or having no current
	/// box, runs Close.
	/// </summary>
	public void HideCurrentMessageBoxByButtonType()
	{
		if(m_currentData != null && (m_currentData.hideSelectionButton & Buttons.Custom_Red) != 0)
		{
			Custom_Red();
		}
		else if(m_currentData != null && (m_currentData.hideSelectionButton & Buttons.Custom_Blue) != 0)
		{
			Custom_Blue();
		}
		else if(m_currentData != null && (m_currentData.hideSelectionButton & Buttons.Custom_Yellow) != 0)
		{
			Custom_Yellow();
		}
		else
		{
			Close();
		}
	}

	void GUI_MessageBox_OnHideCurrentMessageBox() {
		Close();
    }
	
	/// <summary>
	/// Counts down by Time.deltaTime each frame, so it follows Time.timeScale, unlike
	/// DelayNotification. With second 5 the gauge starts at 1.0 and reaches 0.5 after about 2.5
	/// seconds; the loop ends once rest_time is zero or below.
	/// </summary>
	IEnumerator TimerCounter(int second){
		
		float origin_time =(float)second;
		float rest_time = origin_time;
		while(rest_time > 0.0f){
			
			if(textTimer != null) {
				textTimer.text = string.Format(m_timerFormat, rest_time, origin_time);
			}

			if(timerGauge != null)
			{
				timerGauge.fillAmount = rest_time/origin_time;
			}
            
			yield return null;

			rest_time -= Time.deltaTime;
		}

		// Cleared before Close so that OccurHideEvent does not try to stop the coroutine that is
		// calling it.
		m_timerCoroutine = null;

		// OnTimeOut runs before Close, and no button callback runs on timeout.
		if(m_currentData != null && m_currentData.OnTimeOut != null)
		{
			m_currentData.OnTimeOut();
		}

		Close();
	}

    /// <summary>
    /// Clearing showing means the next request after re-enable is drawn at once instead of being
    /// queued; m_currentData and the queue are left as they are.
    /// </summary>
    void OnDisable() {
        if (showing) {
            showing = false;
        }
    }

	/// <summary>
	/// Each button handler runs its matching callback, if any, and then hides. If the callback
	/// shows another box and no delay entries are set, showing is still true, so that box is queued
	/// and appears after this hide.
	/// </summary>
	public void OK(){
		if(m_currentData != null && m_currentData.OnOK != null) {
			m_currentData.OnOK();
		}

		OccurHideEvent();
	}
	
	public void Yes(){
		if(m_currentData != null && m_currentData.OnYes != null) {
			m_currentData.OnYes();
		}

		OccurHideEvent();
	}
	
	public void No(){
		if(m_currentData != null && m_currentData.OnNo != null) {
			m_currentData.OnNo();
		}

		OccurHideEvent();
	}
	
	public void Cancel(){
		if(m_currentData != null && m_currentData.OnCancel != null) {
			m_currentData.OnCancel();
		}

		OccurHideEvent();
	}
	
	public void Close(){
		OccurHideEvent();
	}

	public void Custom_Red()
	{
		if(m_currentData != null && m_currentData.customButtonRed != null && m_currentData.customButtonRed.OnAction != null)
		{
			m_currentData.customButtonRed.OnAction();
		}

		OccurHideEvent();
	}

	public void Custom_Blue()
	{
		if(m_currentData != null && m_currentData.customButtonBlue != null && m_currentData.customButtonBlue.OnAction != null)
		{
			m_currentData.customButtonBlue.OnAction();
		}

		OccurHideEvent();
	}

	public void Custom_Yellow()
	{
		if(m_currentData != null && m_currentData.customButtonYellow != null && m_currentData.customButtonYellow.OnAction != null)
		{
			m_currentData.customButtonYellow.OnAction();
		}

		OccurHideEvent();
	}

	/// <summary>
	/// Bound to a UI toggle; the value is read only when the box hides.
	/// </summary>
	public void ToggleNoMoreShow(bool toggle)
	{
		noMoreShow = toggle;
	}
}

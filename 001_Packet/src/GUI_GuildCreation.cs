/*
 * Builds a guild creation request from a name and a chosen mark. On enable it shows the creation
 * cost icon and amount from the guild info. SelectPattern and SelectEdge store validated indexes
 * into the GUIData_GuildMark sprite arrays and show the chosen sprite. CreateGuild checks the
 * name, the server connection, the mark and the price in order before sending Req_CreateGuild.
 */
using Starter;
using Starter.Servers;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;
using Nettention.Proud;
using Starter.API;

public class GUI_GuildCreation : MonoBehaviour {

	public GameObject markGuide;
	public Image selectedPattern;
	public Image selectededge;

	public GameObject markData;

	public InputField guildName;

	public Image icon;
	public TextMeshProUGUI createCost;
	// Use this for initialization
	void Start () {
		
	}

	private void OnEnable()
	{
		GuildInfo guildInfo = GuildDataManager.instance.guildInfo();

		if (guildInfo == null)
			return;

		icon.sprite = guildInfo.createGuildCost.iteminfo.image;
		createCost.text = guildInfo.createGuildCost.count.ToString();
	}

	private void OnDisable()
	{
	}

	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// -1 means not chosen, and CreateGuild refuses to send while either index is still -1.
	/// </summary>
	int markPattern = -1;
	int markEdge = -1;

	public void SelectPattern(int index_)
	{
		if (markData == null)
		{
			return;
		}

		GUIData_GuildMark data = markData.GetComponent<GUIData_GuildMark>();
		// An index outside the sprite array leaves the current choice unchanged.
		if (data == null || index_ < 0 || data.patterns.Length <= index_ )
		{
			return;
		}

		markGuide.SetActive(false);
		selectedPattern.gameObject.SetActive(true);
		selectedPattern.sprite = data.patterns[index_];
		markPattern = index_;
	}

	public void SelectEdge(int index_)
	{
		if (markData == null)
		{
			return;
		}

		GUIData_GuildMark data = markData.GetComponent<GUIData_GuildMark>();
		if (data == null || index_ < 0 || data.edges.Length <= index_)
		{
			return;
		}

		markGuide.SetActive(false);
		selectededge.gameObject.SetActive(true);
		selectededge.sprite = data.edges[index_];
		markEdge = index_;
	}

	public void CreateGuild()
	{
		// If the filter changes the text, the name is taken to contain blocked words and a message
		// box shows the original name.
		string guildNameStr = SlangFilter.instance.Filter(guildName.text, SlangFilterManager.TextType.Nickname);
		if (guildNameStr != guildName.text)
		{
			Starter.API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"), string.Format(ScriptLocalization.Get("Format_CanNotUseSlang"), guildName.text), null, false, null, null, -1, null, null);
			return;
		}

		if (GuildServer.IsConnected == false)
		{
			GameManager.instance.GameManager_OnErrorMessage(string.Format(ScriptLocalization.Get("Error_GuildServerIsNotOpend")));
			return;
		}

		if (string.IsNullOrEmpty(guildName.text))
		{
			GameManager.instance.GameManager_OnErrorMessage(string.Format(ScriptLocalization.Get("Error_ThereIsNoGuildName")));
			return;
		}

		if (markPattern < 0 || markEdge < 0)
		{
			GameManager.instance.GameManager_OnErrorMessage(string.Format(ScriptLocalization.Get("Error_NoSelectPatternOrEdge")));
			return;
		}

		GuildInfo guildInfo = GuildDataManager.instance.guildInfo();

		if (guildInfo == null)
			return;

		// Nothing is sent when the player cannot pay the creation cost.
		if ( false == GameManager.instance.CheckPrice(guildInfo.createGuildCost, true, 1))
		{
			return;
		}

		// The request sends the typed name itself, not the filtered copy. At this point the two
		// are equal.
		GuildServer.Proxy.Req_CreateGuild(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.playerData.groupuid, guildName.text, markPattern, markEdge);
	}
}

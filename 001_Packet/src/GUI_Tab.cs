/*
 * Switches between tab pages. Each TabData pairs a title, background images and a body, and
 * RefreshTab marks one index as selected, updates backgrounds, title colors and body visibility,
 * and then raises ChangeTab. Every enable reopens startTab, so SetTabIndex takes effect on the
 * next OnEnable and does not switch a visible tab.
 */
using System.Collections.Generic;
using Spine.Unity.Examples;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_Tab : MonoBehaviour
{
	[System.Serializable]
	public class TabData
	{
		public Image showBG;
		public Image hideBG;
		public TextMeshProUGUI title;

		public GameObject body;
		public Image baseBG;

		public Color AvailableColor = new Color(1f, 1f, 1f, 1f);
		public Color UnavailableColor = new Color(112/255f, 112/255f, 112/255f, 1f);
	}
	
	public int startTab = 0;
	public Sprite showSpriteBG;
	public Sprite hideSpriteBG;
	
	public List<TabData> tabDatas;
    public UnityEvent ChangeTab;
    
    private int _currTab;
    public int currTab { get { return _currTab; } }
    // Use this for initialization
    void Start ()
	{	
	}

    private void OnEnable()
    {
        RefreshTab(startTab);
    }

    // Update is called once per frame
    void Update () 
	{
	}

    /// <summary>
    /// An index outside the list deselects every tab. A null entry logs an error and stops, leaving
    /// later tabs and ChangeTab untouched.
    /// </summary>
    public void RefreshTab(int tabIndex_)
    {
        _currTab = tabIndex_;
        for (int i = 0; i < tabDatas.Count; i++)
        {
            var currTabData = tabDatas[i];
            if (currTabData == null)
            {
                Debug.LogError("TabTitleList is Null, TabName =" + name);
                return;
            }
            bool bSelected = (i == tabIndex_);
            // 스프라이트 쓰지 않는 버젼
            if (currTabData.baseBG == null)
            {
                // Without baseBG the selection toggles the two images; with baseBG the shared
                // sprites are swapped, but only when both are assigned.
                var showBG = currTabData.showBG;
                var hideBG = currTabData.hideBG;

                if (showBG != null)
                {
                    showBG.gameObject.SetActive(bSelected);
                }

                if (hideBG != null)
                {
                    hideBG.gameObject.SetActive(!bSelected);
                }
            }
            else // 스프라이트가 있을경우만
            {
                if(showSpriteBG != null && hideSpriteBG != null)
                {
                    currTabData.baseBG.sprite = (bSelected) == true ? showSpriteBG : hideSpriteBG;
                }
            }

            // Selected titles take AvailableColor and the others take UnavailableColor.
            Color color = bSelected ? currTabData.AvailableColor : currTabData.UnavailableColor;
            if (currTabData.title != null)
            {
                currTabData.title.color = color;
            }

            if (currTabData.body != null)
            {
                currTabData.body.SetActive(bSelected);
            }
        }

        if (ChangeTab != null)
            ChangeTab.Invoke();
    }

    /// <summary>
    /// Returns the body of the first tab whose body is active.
    /// </summary>
    public GameObject GetActiveBody()
    { return tabDatas.Find(r => r.body != null && r.body.activeSelf == true).body; }

    public void SetTabIndex(int index_) 
	{ 
		startTab = index_;
    }
}

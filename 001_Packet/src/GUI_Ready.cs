/*
 * Drives the ready screen. On enable it refreshes the gift-box slots and the two alarm icons, and
 * subscribes to upgrade, inventory and quest events, which OnDisable removes again. Escape loads
 * the Stage scene, and GameManager.bPaused blocks repeat loads while the key is held. Other scene
 * switches go through a coroutine that waits 0.06 seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class GUI_Ready : MonoBehaviour
{
    public Text[] arrStatCurrentLevel;

    public Image[] imageAlram;

    //보상 박스 획득 
    public Transform contentGiftBoxPanel;
    public GameObject objGiftBoxPopup;

    void Start()
    {
    }

    void OnEnable()
    {
        RefreshAll();
        GameManager.OnUpgradeItem += GameManager_OnUpgradeItem;

        Starter.API.Inventory.inventory.Changed += RefreshGiftBox;
        QuestAcceptor.OnChanged += RefreshAchievementAlram;

        // The flag is reset on enable so Escape works again on this screen.
        GameManager.bPaused = false;
    }

    void OnDisable()
    {
        GameManager.OnUpgradeItem -= GameManager_OnUpgradeItem;

        Starter.API.Inventory.inventory.Changed -= RefreshGiftBox;
        QuestAcceptor.OnChanged -= RefreshAchievementAlram;
    }

    void Update()
    {
        // Pressing loads Stage and sets bPaused, so later held frames do nothing. Key-up clears
        // the flag.
        if (Input.GetKeyDown(KeyCode.Escape) && !GameManager.bPaused)
        {
            GameManager.LoadScene("Stage", LoadSceneMode.Single);
            GameManager.bPaused = true;
        }

        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if (GameManager.bPaused)
                GameManager.bPaused = false;
        }
    }

    public void StartGame()
    {

    }

    public void GoStage()
    {
        GameManager.LoadScene("Stage", LoadSceneMode.Single);
    }

    public void SetOtherScene(string strSceneName)
    {
        StartCoroutine(ChangeScene(strSceneName));
    }

    IEnumerator ChangeScene(string strinSceneName)
    {
        yield return new WaitForSeconds(0.06f);

        GameManager.LoadScene(strinSceneName, LoadSceneMode.Single);
    }

    public void RefreshGiftBox()
    {
        // Each box item is added once per unit of its Count. Stacks of 3 and 2 give 5 entries, of
        // which only the first 4 get slots.
        List<InventoryItem> boxItems = Starter.API.Inventory.inventory.items.FindAll(r => r.iteminfo.type == ItemInfo.ItemType.Box);

        List<InventoryItem> itemList = new List<InventoryItem>();

        foreach (InventoryItem item in boxItems)
        {
            if(item == null)
            {
                continue ;
            }

            for( int loop = 0 ; loop < item.Count; ++loop)
                itemList.Add(item);
        }

        // 5가지 이상 못 보여줌...
        for ( int loop = 0; loop < 4;  ++loop)
        {
            Transform boxElement = contentGiftBoxPanel.transform.GetChild(loop);

            if(boxElement == null)
            {
                continue;
            }

            // Old listeners are cleared on every refresh so handlers don't pile up on the reused
            // slot buttons.
            boxElement.GetComponent<Button>().onClick.RemoveAllListeners();

            Image boxImage = boxElement.GetChild(0).GetComponent<Image>();

            if(itemList.Count <= loop)
            {
                // A slot with no entry hides the Image on its first child, and its button keeps no
                // listeners.
                boxImage.GetComponent<Image>().gameObject.SetActive(false);
                continue;
            }

            InventoryItem item = itemList[loop];

            if(item == null)
            {
                continue;
            }

            boxImage.GetComponent<Image>().gameObject.SetActive(true);

            GUI_RewardBox_Popup boxElement2 = objGiftBoxPopup.GetComponent<GUI_RewardBox_Popup>();
            
            // A click opens that box through the popup by its item_guid and then rebuilds the
            // slots.
            boxElement.GetComponent<Button>().onClick.AddListener( ()=> boxElement2.ClickRewardBox(item.item_guid)  );      
            boxElement.GetComponent<Button>().onClick.AddListener( ()=> RefreshGiftBox()  );      
        }
    }

    public void RefreshAll()
    {
        RefreshGiftBox();
        RefreshStageTip();
        RefreshSkillAlram();
        RefreshAchievementAlram();
    }

    public void RefreshStageTip()
    {
        Dungeon temp = DungeonData.instance.dungeons.Find(s => s.guid == GameManager.CurrentDungeonGuid);
    }

    void GameManager_OnUpgradeItem(InventoryItem invenItem)
    {
        RefreshSkillAlram();
    }

    /// <summary>
    /// imageAlram[1] turns on for the first pet for which CheckPrices returns false. For an owned
    /// pet below MaxLevel, its levelup_prices are checked. For an unowned pet, its item prices are
    /// checked. Pets at MaxLevel are skipped.
    /// </summary>
    void RefreshSkillAlram()
    {
        imageAlram[1].gameObject.SetActive(false);

        List<ItemInfo> petItems = ItemManager.instance.Iteminfos.FindAll(i => i.type == ItemInfo.ItemType.Pet);
        for(int loop = 0; loop < petItems.Count; loop++)
        {
            ItemInfo item = petItems[loop];
            var id = item.id;

            InventoryItem invenItem = Starter.API.Inventory.inventory.GetByItemID(id);

            if(invenItem != null)
            {
                if (invenItem.Level >= invenItem.MaxLevel)
                {
                    continue;
                }

                if(GameManager.instance.CheckPrices(invenItem.levelup_prices))
                {
                    continue;
                }

                imageAlram[1].gameObject.SetActive(true);
                break;
            }
            else
            {
                if(GameManager.instance.CheckPrices(item.prices))
                {
                    continue;
                }

                imageAlram[1].gameObject.SetActive(true);
                break;
            }
        }
    }

    /// <summary>
    /// The optional parameter lets this run both directly and as the QuestAcceptor.OnChanged
    /// handler. It turns imageAlram[0] on for the first quest where IsCompleted is false but
    /// IsComplete is true.
    /// </summary>
    void RefreshAchievementAlram(QuestAcceptor obj = null)
    {
        imageAlram[0].gameObject.SetActive(false);


        // The QuestAcceptor is found in the scene on each call, not taken from the event argument.
        QuestAcceptor qa = FindObjectOfType<QuestAcceptor>();

        List<QuestInfo> list = qa.questDataManager.quests;
        for(int index = 0; index < list.Count; index++)
        {
            QuestInfo quest = list[index];
            if (qa.IsCompleted(quest.guid))
            {
                continue;
            }

            if (qa.IsComplete(quest.guid))
            {
                imageAlram[0].gameObject.SetActive(true);
                break;
            }
        }
    }
}

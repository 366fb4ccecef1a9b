/*
 * Shows one item slot in the UI (icon, name, count and level), tinting the icon and toggling extra
 * objects by whether the item can be used right now. The item is found from typeParam through
 * ItemGuid, either as a guid directly or through the default group's equipment slot. OnEnable
 * hooks inventory, equipment, character and status events and does a first refresh with
 * initailizing set, so the count appears at once with no "+N" effect; OnDisable removes those
 * hooks. Each frame, Update fills the icon by cooldown progress and rolls the shown count toward
 * the real count.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public class GUI_InventoryItem : MonoBehaviour {
    public enum UIType {
        InventoryItem,
        EquipmentItem,
        EquipmentCharacterItem,
    }

    /// <summary>
    /// Chooses how typeParam is read: as the item guid itself for InventoryItem, as an equipment
    /// slot key in the default character group for EquipmentItem, and as the guid again for any
    /// other value.
    /// </summary>
    public UIType type;    
    public string typeParam;

    //텍스트 폼
    public string itemCountFormat = "x{0:00}";
    /// <summary>
    /// Both formats pad to two digits, so a count of 7 shows "x07" and level 3 shows "Lv.03".
    /// </summary>
    public string itemLevelFormat = "Lv.{0:00}";

    public Color availableColor = Color.white;
    /// <summary>
    /// Tint for the icon when the item can't be used; it is set only in Play state.
    /// </summary>
    public Color inavailableColor = new Color(0.392156862745098f, 0.392156862745098f, 0.392156862745098f);
    public Color BGColor = new Color(0.392156862745098f, 0.392156862745098f, 0.392156862745098f);

    [Space]
    public TextMeshProUGUI itemCountUI;
    public Text itemLevelUI;
    public Text itemNameUI;
    public Image itemImageUI;

    /// <summary>
    /// When set, each ChangeItemImage call that finds the item clones the icon into a tinted copy
    /// placed behind it.
    /// </summary>
    public bool duplicateBG = false;

    //아이템 아이콘 채워지는 설정
    public bool cooltimeAnimation = true;

    public GameObject[] activeWhenAvailable;
    public GameObject[] activeWhenInavailable;

    public bool useButton = true;

    //아이템 갯수 변경시 생성할 ObjectPrefab
    public GameObject prefabChangeCountEffect;
    /// <summary>
    /// Seconds the shown count takes to roll to a new value; 0 turns the roll off and writes the
    /// text at once.
    /// </summary>
    public float countAnimTime = 0;
    /// <summary>
    /// Speed of the roll in count units per second, set by the itemCount setter and never below 30.
    /// </summary>
    private float currentAnimIncCountValue = 1;
    /// <summary>
    /// Count now on screen as a float, which lags behind _itemCount during a roll.
    /// </summary>
    private float currentAnimCountValue;

    /// <summary>
    /// True during OnEnable's first refresh; it stays true if OnEnable returns early.
    /// </summary>
    private bool initailizing = false;

    private Image background;
    Button button;
    /// <summary>
    /// Status of the local character; it is swapped on each spawn so only one is hooked at a time.
    /// </summary>
    Status subscribedStatus;

    /// <summary>
    /// Returns null when the equipment slot is empty, so the usability, inventory and info lookups
    /// that use it find nothing for this slot.
    /// </summary>
    string ItemGuid {
        get {
            switch(type) {
                case UIType.InventoryItem: return typeParam;

                case UIType.EquipmentItem: {
                    InventoryItem targetItem = GameManager.instance.GetEquipmentData(typeParam, CharacterGroup.Default);
                    if (targetItem != null) {
                        return targetItem.iteminfo.guid;
                    }
                    return null;
                }
            }
            return typeParam;
        }
    }
    InventoryItem item;
    int _itemCount = 0;
    /// <summary>
    /// The setter shows the effect with the old count first, because _itemCount is overwritten
    /// last. The text is written at once only while initializing or with no roll time; otherwise
    /// UpdateCountAnim rolls it.
    /// </summary>
    int itemCount {
        get { return _itemCount; }
        set {
            if (prefabChangeCountEffect != null && initailizing == false) {
                ShowChangeCountEffect(_itemCount, value);
            }

            if(itemCountUI != null) {
                if(initailizing || countAnimTime == 0) {
                    currentAnimCountValue = value;
                    itemCountUI.text = string.Format(itemCountFormat, value);
                }
            }
            // Speed comes from the gap to the shown value, so a change in mid-roll starts from
            // what is on screen. Example: shown 10, new 70, countAnimTime 0.5 gives 120 per
            // second; 10 to 15 gives 10, raised to 30.
            if (_itemCount != value && countAnimTime !=0) {
                currentAnimIncCountValue = Mathf.Abs((value - currentAnimCountValue) / countAnimTime);
                if (currentAnimIncCountValue < 30) {
                    currentAnimIncCountValue = 30;
                }
            }
            _itemCount = value;
        }
    }

    int itemLevel {
        set {
            if (itemLevelUI == null)
                return;
            
            itemLevelUI.text = string.Format(itemLevelFormat, value);
        }
    }

    /// <summary>
    /// Icon and background copy get the same sprite so the copy matches the icon.
    /// </summary>
    Sprite itemImage {
        set {
            if (itemImageUI != null) {
                itemImageUI.sprite = value;
            }

            if (background != null) {
                background.sprite = value;
            }
        }
    }

    void Start() {
        ChangeItemImage();
    }
    
    void OnEnable() {        
        // Set before the refresh below so the first count appears without an effect or a roll.
        initailizing = true;

        if (subscribedStatus != null) {
            subscribedStatus.OnChanged += Status_OnChanged;
        }

        GameManager.OnChangeCharacter += ChangeItemImage;

        // Without GameManager only the character-change hook is added; without initialized save
        // data the inventory, use and spawn hooks are skipped.
        if (GameManager.instance == null) {
            return;
        }

        if (Starter.API.Equipment.GroupEquipment != null) {
            Starter.API.Equipment.GroupEquipment.Changed += ChangeItemImage;
        }

        if (GameSaveData.instance.initialized == false)
            return;

        Starter.API.Inventory.inventory.Changed += Inventory_Changed;

        // Use and spawn hooks are added only in Play state; removing a handler that was never
        // added to a C# event does nothing, so OnDisable removes them without this check.
        if (GameManager.instance.currentState == GameManager.GameState.Play) {
            GameManager.OnUseItem += Character_OnUseItem;
            GameManager.OnLocalPlayerSpawn += OnCharacterSpawn;
        }

        Inventory_Changed();
        initailizing = false;
    }

    /// <summary>
    /// Moves the status hook from the old status to the new character's, then refreshes.
    /// </summary>
    void OnCharacterSpawn(Character obj) {
        if (subscribedStatus != null) {
            subscribedStatus.OnChanged -= Status_OnChanged;
        }
        subscribedStatus = GameManager.character.status;
        subscribedStatus.OnChanged += Status_OnChanged;
        Inventory_Changed();
    }

    void Status_OnChanged(Status status) {
        Inventory_Changed();
    }

    void Character_OnUseItem(Character character, ItemInfo iteminfo) {
        // Refreshes only when the used item is this slot's item.
        if (iteminfo.guid == ItemGuid) {
            Inventory_Changed();
        }
    }

    void OnDisable() {
        if (subscribedStatus != null) {
            subscribedStatus.OnChanged -= Status_OnChanged;
        }

        GameManager.OnChangeCharacter -= ChangeItemImage;

        if (GameManager.instance == null) {
            return;
        }

        if (Starter.API.Equipment.GroupEquipment != null) {
            Starter.API.Equipment.GroupEquipment.Changed -= ChangeItemImage;
        }

        if (GameSaveData.instance.initialized == false)
            return;

        Starter.API.Inventory.inventory.Changed -= Inventory_Changed;

        if (GameManager.instance != null) {
            GameManager.OnUseItem -= Character_OnUseItem;
            GameManager.OnLocalPlayerSpawn -= OnCharacterSpawn;
        }
    }

    /// <summary>
    /// Usability is checked only in Play state. Outside it, available stays false, so the
    /// "inavailable" objects show but the icon tint is left as it was.
    /// </summary>
    void Inventory_Changed() {
        bool available = false;

        if (itemImageUI != null && GameManager.instance.currentState == GameManager.GameState.Play) {
            available = GameManager.instance.CheckItemUsableByGuid(ItemGuid);
            itemImageUI.color = available == true ? availableColor : inavailableColor;
        }

        // Turns on or off every non-null object in the array; a null array is skipped.
        System.Action<GameObject[], bool> arb = delegate (GameObject[] arr, bool active) {
            if (arr == null)
                return;
            foreach(var item in arr) {
                if (item == null)
                    continue;
                item.SetActive(active);
            }
        };
        arb(activeWhenAvailable, available);
        arb(activeWhenInavailable, !available);


        item = Starter.API.Inventory.inventory.GetByItemGuid(ItemGuid);
        // An item not held shows count 0 and level 1.
        if (item == null) {
            itemCount = 0;
            itemLevel = 1;
        } else {
            itemCount = item.Count;
            itemLevel = item.Level;
        }
    }

    private void Update() {
        UpdateCoolTime();
        UpdateCountAnim();
    }


    /// <summary>
    /// Moves the shown value by speed times unscaled delta, so it also runs while timeScale is 0,
    /// and clamps so it never passes the target. Example: shown 10, target 70, speed 120, frame 0.1
    /// s gives 22 and the text "x22".
    /// </summary>
    void UpdateCountAnim() {
        if (countAnimTime == 0) return;
        if(this.itemCount == (int)currentAnimCountValue) {
            return;
        }
        if (itemCount < currentAnimCountValue) {
            currentAnimCountValue -= (currentAnimIncCountValue * Time.unscaledDeltaTime);
            if (currentAnimCountValue < itemCount) {
                currentAnimCountValue = itemCount;
            }
        } else {            
            currentAnimCountValue += (currentAnimIncCountValue * Time.unscaledDeltaTime) ;
            if(currentAnimCountValue > itemCount) {
                currentAnimCountValue = itemCount;
            }
        }        

        if (itemCountUI != null) {
            // Within one unit the value snaps to the exact count so the roll can stop.
            if(Mathf.Abs(itemCount - currentAnimCountValue) < 1) {
                currentAnimCountValue = itemCount;
                itemCountUI.text = string.Format(itemCountFormat, this.itemCount);
            } else {
                itemCountUI.text = string.Format(itemCountFormat, (int)currentAnimCountValue);
            }
        }
    }



    /// <summary>
    /// Fills the icon by the elapsed share of the cooldown: with a cooltime of 10 and GetCooltime
    /// returning 4, fillAmount is (10-4)/10 = 0.6. Items with no cooltime are skipped, which also
    /// avoids dividing by zero.
    /// </summary>
    void UpdateCoolTime() {
        if(GameManager.instance == null) {
            return;
        }
        if(item == null || cooltimeAnimation == false || itemImageUI == null) {
            return;
        }

        if(item.iteminfo.cooltime <= 0) {
            return;
        }

        float cooltime = GameManager.instance.GetCooltime(item.item_guid);
        float maxCooltime = item.iteminfo.cooltime;

        itemImageUI.fillAmount = (maxCooltime - cooltime) / maxCooltime;
    }

    /// <summary>
    /// Shows icon and name when the guid resolves and hides them when it doesn't; an existing
    /// background copy is hidden in both cases.
    /// </summary>
    void ChangeItemImage() {
        if (GameManager.instance == null)
            return;
        
        if (itemImageUI != null) {
            ItemInfo item = ItemManager.instance.GetItemInfoByGuid(ItemGuid);
            if (item != null) {
                if (itemImageUI != null)
                    itemImageUI.gameObject.SetActive(true);
                if (itemNameUI != null)
                    itemNameUI.gameObject.SetActive(true);
                if(background != null)
                    background.gameObject.SetActive(false);
                if(duplicateBG) {
                    // The copy takes the icon's sibling index, which pushes the icon one place
                    // later, so the copy is drawn behind it.
                    GameObject bgobj = Instantiate<GameObject>(itemImageUI.gameObject);
                    bgobj.transform.SetParent(itemImageUI.transform.parent,false);
                    bgobj.transform.SetSiblingIndex(itemImageUI.transform.GetSiblingIndex());
                    bgobj.transform.localPosition = itemImageUI.transform.localPosition;
                    background = bgobj.GetComponent<Image>();
                    background.color = BGColor;

                }

                if (itemNameUI != null)
                    itemNameUI.text = item.Name;

                itemImage = item.image;
            } else {
                if (itemImageUI != null)
                    itemImageUI.gameObject.SetActive(false);
                if (itemNameUI != null)
                    itemNameUI.gameObject.SetActive(false);
                if(background != null)
                    background.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Button handlers pass typeParam straight to GameManager.
    /// </summary>
    public void OnUseEquipment_GameManager() {
        GameManager.instance.UseEquipment(typeParam);
    }

    public void OnUseEquipmentCharacter_GameManager() {
    }

    public void OnChangeCharacterSlot_GameManager() {
        GameManager.instance.SaveSelectSlot(typeParam);
    }
    /// <summary>
    /// Only a rise spawns the floating "+N" text, which is destroyed after one second. A fall shows
    /// nothing. The prefab needs a TextMeshProUGUI on its root.
    /// </summary>
    void ShowChangeCountEffect(int currValue,int changeValue) {

        if(prefabChangeCountEffect == null) {
            return;
        }
        int diffValue = changeValue - currValue;
        if (diffValue > 0) {
            GameObject obj = Instantiate<GameObject>(prefabChangeCountEffect,transform);
            TextMeshProUGUI txtObject = obj.GetComponent<TextMeshProUGUI>();            
            txtObject.text = "+" + diffValue.ToString();
            Destroy(obj, 1f);
        }
    }
}

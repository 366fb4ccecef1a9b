/*
 * Shows a monster's face icon, level and boss mark. SetData stores a MonsterData, and RefreshUI
 * looks up the character info with the matching item_guid. The widgets stay unchanged when the
 * data or the match is missing.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class MonsterData {
    public string itemguid;
    public byte level;
    public bool boss;
}

public class GUIData_Monster : MonoBehaviour {
    MonsterData data;

    public Image imageIcon;
    public TextMeshProUGUI textLevel;
    public GameObject bossMark;

    public void SetData(MonsterData data) {
        this.data = data;

        RefreshUI();
    }

    void RefreshUI() {
        if (data == null) {
            return;
        }

        var monsterInfo = CharacterDataManager.instance.characterInfos.Find(r => r.item_guid == data.itemguid);
        if(monsterInfo == null) {
            return;
        }

        if (imageIcon != null) {
            imageIcon.sprite = monsterInfo.faceImage;
        }

        if (textLevel != null) {
            // A level of 12 is shown as "Lv.12".
            textLevel.text = $"Lv.{data.level}";
        }

        if(bossMark != null) {
            bossMark.SetActive(data.boss);
        }
    }

}

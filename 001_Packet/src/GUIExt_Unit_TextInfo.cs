/*
 * Writes the name and level of guidata_unit.Target into a TextMeshPro label, using m_format,
 * whenever the GUIData_Unit reports a change. Awake and OnFormatChanged scan m_format for "{0" and
 * "{1" and store the result in m_flags, which GetName checks before looking up a name. Enemy and
 * NPC layer units take their name from item info and Player layer units from player data; any
 * other unit gets an empty name.
 */
using Sirenix.OdinInspector;
using TMPro;
using UnityEngine;

/// <summary>
/// guiData_unit.Target 의 레벨 또는 이름 정보를 갱신한다.
/// </summary>
public class GUIExt_Unit_TextInfo : MonoBehaviour
{
    private enum DataFlags
    {
        Name = 1 << 0,
        Level = 1 << 1,
    }
    public GUIData_Unit guidata_unit;
    /// <summary>
    /// Rebuilt from m_format in Awake and whenever the inspector edits the format, so it is not
    /// meant to be set by hand.
    /// </summary>
    [SerializeField] [EnumFlags][HideInInspector] DataFlags m_flags;
    public TextMeshProUGUI m_text;
    private Unit target;
    [Tooltip("{0} : name\n{1} : level")]
    [OnValueChanged("OnFormatChanged", false)] public string m_format = "{0}";

    private void Awake()
    {
        CheckFlag(DataFlags.Name, "{0");
        CheckFlag(DataFlags.Level, "{1");

        if (guidata_unit == null)
            guidata_unit = GetComponent<GUIData_Unit>();

        if (guidata_unit != null)
        {
            guidata_unit.OnChanged += OnDataChanged;
            // Called once right away so the label shows the current target without waiting for a
            // change.
            OnDataChanged();
        }
    }

    private void OnDestroy()
    {
        if (guidata_unit != null)
        {
            guidata_unit.OnChanged -= OnDataChanged;
        }
    }

    private void OnFormatChanged()
    {
        Debug.Log("Format Changed");
        CheckFlag(DataFlags.Name, "{0");
        CheckFlag(DataFlags.Level, "{1");
    }

    private void CheckFlag(DataFlags flag, string str)
    {
        if (m_format.Contains(str))
            m_flags |= flag;
        else
            m_flags &= ~flag;
    }

    private void OnDataChanged()
    {
        target = guidata_unit.Target;

        // With no target or no label the method returns and the label keeps its old text. Example:
        // m_format "Lv.{1} {0}" on a level 12 Character gives "Lv.12 " followed by its name.
        if (target == null || m_text == null)
            return;

        var name = GetName(target);
        var level = GetLevel(target);
        
        m_text.text = string.Format(m_format, name, level);
    }

    private int GetLevel(Unit target)
    {
        var chr = target as Character;

        if (chr != null)
            return chr.level;

        // A unit that is not a Character reports level 1.
        return 1;
    }

    private string GetName(Unit target)
    {
        // If the format has no "{0", no name lookup is done.
        if ((m_flags & DataFlags.Name) == 0)
            return string.Empty;

        // NPC/Enemy 그룹인 경우 아이템 정보에서 이름을 불러온다.
        if (UnityUtil.CompareLayer(target.gameObject, "Enemy") || UnityUtil.CompareLayer(target.gameObject, "NPC"))
        {
            var itemInfo = Starter.API.Item.FindItemInfo(target.ID);

            if (itemInfo != null)
                return itemInfo.Name;

            return string.Empty;
        }
        
        // 플레이어 그룹인 경우 캐릭터 컴포넌트에서 이름을 불러온다.
        if (UnityUtil.CompareLayer(target.gameObject, "Player"))
        {
            var chr = target as Character;

            if (chr != null && chr.playerData != null)
                return chr.playerData.user_name;
           
            return string.Empty;
        }

        return string.Empty;
    }
}

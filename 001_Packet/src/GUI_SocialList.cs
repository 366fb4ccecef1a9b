/*
 * Fills a GUI_List with either emoticons or social actions, chosen by socialType. On each enable
 * it takes the entries flagged defaultActive from SocialDataManager. Assigning them through the
 * private properties sets the row count, and InitList then binds each row index to its entry. If
 * GameManager or SocialDataManager is missing, the previous lists and row count stay as they were.
 */
using UnityEngine;

public class GUI_SocialList : GUI_List
{
    public enum SocialType
    {
        Emoticon,
        SocialAction,
    }
    public SocialType socialType;
    private System.Collections.Generic.List<EmoticonData> _emoticonDatas;
    private System.Collections.Generic.List<SocialActionData> _socialActionDatas;

    /// <summary>
    /// The setter keeps the row count equal to the list length, so assigning a new list is enough
    /// to resize the rows.
    /// </summary>
    System.Collections.Generic.List<EmoticonData> emoticonDatas
    {
        get
        {
            return _emoticonDatas;
        }
        set
        {
            _emoticonDatas = value;
            SetListCount(_emoticonDatas.Count);
        }
    }

    System.Collections.Generic.List<SocialActionData> socialActionDatas
    {
        get
        {
            return _socialActionDatas;
        }
        set
        {
            _socialActionDatas = value;
            SetListCount(_socialActionDatas.Count);
        }
    }

    void OnEnable()
    {
        if (GameManager.instance == null ||
            SocialDataManager.instance == null)
            return;

        // Only the list matching socialType is rebuilt; the other one keeps whatever it held.
        if (socialType == SocialType.Emoticon)
            emoticonDatas = SocialDataManager.instance.emoticonDatas.FindAll((r) => r.defaultActive);
        else if (socialType == SocialType.SocialAction)
            socialActionDatas = SocialDataManager.instance.socialActionDatas.FindAll((r) => r.defaultActive);
    }


    public override void InitList(GameObject gui, int index)
    {
        if (socialType == SocialType.Emoticon)
        {
            var dataEditor = gui.GetComponentInChildren<GUIData_Emoticon>(true);
            // Rows past the entry count hide their data component instead of keeping old data.
            if (index < emoticonDatas.Count)
            {
                dataEditor.gameObject.SetActive(true);
                dataEditor.SetData(emoticonDatas[index]);
            }
            else
            {
                dataEditor.gameObject.SetActive(false);
            }
        }
        else if (socialType == SocialType.SocialAction)
        {
            var dataEditor = gui.GetComponentInChildren<GUIData_SocialAction>(true);
            if (index < socialActionDatas.Count)
            {
                dataEditor.gameObject.SetActive(true);
                dataEditor.SetData(socialActionDatas[index]);
            }
            else
            {
                dataEditor.gameObject.SetActive(false);
            }
        }
    }
}

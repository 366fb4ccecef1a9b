/*
 * Copies a character's animator controller onto this widget's Animator whenever the bound
 * GUIData_Item changes. It loads the character's prefab from Resources and takes the controller of
 * the first Animator found in its children.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Character_Animator : MonoBehaviour
{
    public GUIData_Item itemdata;
    public Animator animator;


    /// <summary>
    /// Falls back to a GUIData_Item on the same object, then applies the current item right away so
    /// the animator is set before the first change event.
    /// </summary>
    private void Awake()
    {
        if (itemdata == null)
            itemdata = GetComponent<GUIData_Item>();

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (animator == null)
            return;
        // Items without info, or whose guid has no character info, leave the current controller in
        // place.
        if (obj.ItemInfo == null)
            return;
        var characterinfo = CharacterDataManager.instance.GetCharacterInfoByGuid(obj.ItemInfo.guid);
        if (characterinfo == null)
            return;

        // 애니메이션 셋팅 (Wiki 2493)
        var prefab = Resources.Load<GameObject>(UnityUtil.AssetPathToResourcePath(characterinfo.prefabPath));
        // The prefab path is converted to a Resources-relative path before loading, and the
        // prefab's controller asset is assigned as is.
        var animTmp = prefab.GetComponentInChildren<Animator>();
        animator.runtimeAnimatorController = animTmp.runtimeAnimatorController;
    }
}

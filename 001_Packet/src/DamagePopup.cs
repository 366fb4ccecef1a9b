/*
 * Shows floating damage or text popups by reusing inactive clones of one prefab kept in a list.
 * Start creates the list and, only in Client mode, fills it with 30 clones. ShowDamage asks
 * PopReserved for the first inactive clone, activates it at the given transform's position, and
 * fills it through its GUI_DamagePopup component or, when the prefab has none, through a child
 * TextMeshProUGUI. A clone counts as free whenever it is inactive, so deactivating a shown popup
 * returns it to the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
public class DamagePopup : MonoBehaviour
{ 
    public GameObject normalDamage;
    /// <summary>
    /// Set in Awake, so it is null until this component wakes, and the last DamagePopup to wake
    /// replaces any earlier one.
    /// </summary>
    public static DamagePopup singleton = null;
    public static DamagePopup instance
    {
        get
        {
            return singleton;
        }
    }

    List<GameObject> normalDamagePool;

    void Awake()
    {
        singleton = this;
    }

    void Start()
    {
        normalDamagePool = new List<GameObject>();
        // Outside Client mode the list stays empty, so clones are created ten at a time on the
        // first ShowDamage instead.
        if (GameManager.clientmode != GameManager.ClientMode.Client)
        {
            return;
        }

        // 일반 데미지 프리팹 버퍼
        Reserve(normalDamagePool, normalDamage, 30);
    }

    /// <summary>
    /// Adds one clone every 0.1 seconds, 40 times, which spreads 40 instantiations over about four
    /// seconds.
    /// </summary>
    IEnumerator SequencialReserve()
    {
        WaitForSeconds wait = new WaitForSeconds(0.1f);
        for(int i=0;i<40;i++)
        {
            yield return wait;
            Reserve(normalDamagePool, normalDamage, 1);
        }
    }    

    public void ShowDamage(Transform height, GUI_DamagePopup.Type type, GUI_DamagePopup.TargetType targetType, int damage, string text, Color fontColor, CharacterAttribute attribute, CharacterAttribute targetAttribute, bool critical, bool isLocal)
    {
        if(GameManager.clientmode == GameManager.ClientMode.DedicateServer && GameManager.IsBatchMode)
        {
            return ;
        }
        // 데디서버는 화면 출력을 하지 않도록 조절. 따라서 여기서는 모니터에 무언가 출력하지 않도록.
        if (height == null)
        {
            return;
        }
        if(normalDamagePool == null)
        {
            return;
        }
        var inst = PopReserved(normalDamagePool, normalDamage);
        inst.SetActive(true);
        inst.transform.position = height.position;

        var popup = inst.GetComponent<GUI_DamagePopup>();
        // Without a GUI_DamagePopup the popup is plain text: only text, fontColor and the
        // attribute matchup are used, and damage, type and critical are ignored.
        if (popup == null)
        {
            // 증지 및 기타 텍스트용.
            var attributeUtil = CharacterAttributeUtil.CheckAttribute(attribute, targetAttribute);
            bool isWin = attributeUtil == CharacterAttributeUtil.Result.Win;
            var text2 = inst.GetComponentInChildren<TextMeshProUGUI>();
            text2.text = text;
            text2.color = fontColor;
            var popupCharacterAttribute = text2.GetComponentInChildren<GUIData_CharacterAttribute>();
            if (popupCharacterAttribute != null)
            {
                popupCharacterAttribute.SetData(attribute, isWin);
            }

        }
        else
        {
            popup.SetData(type, targetType, damage, fontColor, attribute, targetAttribute, critical, isLocal);            
        }
    }


    GameObject PopReserved(List<GameObject> pool, GameObject objDamage)
    {
        // Grows the pool by 10 only when every clone is in use; the search then returns the first
        // inactive clone in list order.
        if (pool.Exists(r => r.activeSelf == false) == false)
        {
            Reserve(pool, objDamage, 10);
        }
        var inst = pool.Find(r => r.activeSelf == false);
        return inst;
    }

    void Reserve(List<GameObject> pool, GameObject prefab, int count)
    {
        if (prefab == null)
        {
            return;
        }
        DateTime startTime = DateTime.Now;
        // reserve
        for (int i = 0; i < count; ++i)
        {
            var inst = Instantiate(prefab, this.transform) as GameObject;
            inst.SetActive(false);
            pool.Add(inst);
        }
        TimeSpan time = DateTime.Now - startTime;
        Debug.LogFormat("DamagePopup reserve time : {0} sec", time.TotalSeconds);
    }
}

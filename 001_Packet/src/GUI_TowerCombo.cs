/*
 * Pops up a combo banner when GameRuleInstanceDungeon reports an over kill, boss kill or kill
 * combo. It shows the value and switches to that type's object and animation trigger. The whole
 * banner is hidden three seconds after the latest combo.
 */
using UnityEngine;
using System.Collections;
using TMPro;

public class GUI_TowerCombo : MonoBehaviour
{
    public enum ComboType
    {
        OverKill,
        BossKill,
        KillCombo,


        /// <summary>
        /// Count marker used as the array length and range bound, not a real combo.
        /// </summary>
        TypeMax,
    }

    [System.Serializable]
    public class ComboData
    {
        public GameObject comboObject;
        public string animTrigger;
        public TextMeshProUGUI textValue;
    }

    public GameObject rootObject;
    public Animator animator;

    public ComboData overKill;
    public ComboData bossKill;
    public ComboData killCombo;


    private ComboData[] comboDatas;

    private Coroutine coHide;

    void Awake()
    {
        // Order must match ComboType, because the enum value is used as the array index.
        comboDatas =new ComboData[] { overKill, bossKill, killCombo };
        rootObject.SetActive(false);
    }

    void OnEnable()
    {
        GameRuleInstanceDungeon.OnCombo += GameRuleInstanceDungeon_OnCombo;
    }

    void OnDisable()
    {
        GameRuleInstanceDungeon.OnCombo -= GameRuleInstanceDungeon_OnCombo;
    }

    private void GameRuleInstanceDungeon_OnCombo(ComboType type, int value)
    {
        int itype = (int)type;
        // Rejects values outside the defined types, including TypeMax itself.
        if (itype < 0 || itype >= ((int)ComboType.TypeMax))
            return;

        var data = comboDatas[itype];
        if (data == null || animator == null)
            return;

        // 전부 꺼주고
        if(data.textValue != null)
        {
            data.textValue.text = value.ToString();
        }

        for (int i = 0; i < ((int)ComboType.TypeMax);++i)
        {
            if (i == itype)
                continue;
            var unused = comboDatas[i];
            if(unused == null || unused.comboObject == null)
                continue;

            if (unused.comboObject.activeSelf)
                unused.comboObject.SetActive(false);
        }
        // 보여줌
        if(data.comboObject != null && !data.comboObject.activeSelf)
        {
            data.comboObject.SetActive(true);
        }
        // 애니메이션 제어
        animator.SetTrigger(data.animTrigger);

        rootObject.SetActive(true);
        // 3초 있다가 종료
        if (coHide != null)
        {
            StopCoroutine(coHide);
        }
        coHide = StartCoroutine(AutoHide());
    }

    IEnumerator AutoHide()
    {
        yield return new WaitForSeconds(3.0f);
        rootObject.SetActive(false);
        coHide = null;
    }

}

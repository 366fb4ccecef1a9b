/*
 * Fills an HP gauge image for a party member. The group data's hp is the default, but while a live
 * Character is attached its CurrentHealthRatio takes precedence, and Update re-reads it every
 * frame. With no data at all, the gauge is full.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_PartyMember_HPGauge : GUIExt_PartyMember_Base
{
    public Image gaugeHP;

    private void Update()
    {
        if( data == null || data.Character == null ) {
            return;
        }
        GuiPartyData_OnChanged();
    }

    protected override void GuiPartyData_OnChanged()
    {
        float hpValue = 1.0f;
        if( data != null && data.MemberData != null ) {
            hpValue = data.MemberData.groupData.hp;
        }
        if( data != null && data.Character != null ) {
            hpValue = data.Character.status.CurrentHealthRatio;
        }

        if(gaugeHP != null)
        {
            gaugeHP.fillAmount = hpValue;
        }
    }
}

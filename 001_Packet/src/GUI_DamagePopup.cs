/*
 * Shows one floating number per popup by turning on the matching child element, turning off the
 * rest and passing the data on. Each time it is enabled, the whole popup deactivates itself 1.3
 * seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

public class GUI_DamagePopup : MonoBehaviour
{
	public enum TargetType
	{
		Player,
		Enemy
	}

	public enum Type
	{
		Damage,
		Exp,
		Heal,
		Mana,
		ManaDamage,
		Miss
	}

	public GUI_DamagePopupElem elemDamage;

	public GUI_DamagePopupElem elemDamageCri;

	public GUI_DamagePopupElem elemDamageResi;

	public GUI_DamagePopupElem elemDamageHP;

	public GUI_DamagePopupElem elemDamageMP;

	public GUI_DamagePopupElem elemDamageExp;

	public GUI_DamagePopupElem elemDamageMiss;

	public void SetData(GUI_DamagePopup.Type type, GUI_DamagePopup.TargetType target, int damage, Color fontColor, CharacterAttribute attribute, CharacterAttribute targetAttribute, bool critical, bool isLocal)
	{
		// Here the attribute matchup only picks the element; the element works it out again for
		// its own look.
		CharacterAttributeUtil.Result result = CharacterAttributeUtil.CheckAttribute(attribute, targetAttribute);
		GUI_DamagePopupElem gui_DamagePopupElem = this.elemDamage;
		switch (type)
		{
		case GUI_DamagePopup.Type.Damage:
		{
			// A Lose matchup picks the resist element even for a critical hit.
			if (result == CharacterAttributeUtil.Result.Lose)
			{
				gui_DamagePopupElem = this.elemDamageResi;
			}
			else if (critical)
			{
				gui_DamagePopupElem = this.elemDamageCri;
			}
			else
			{
				gui_DamagePopupElem = this.elemDamage;
			}
			break;
		}
		case GUI_DamagePopup.Type.Exp:
			gui_DamagePopupElem = this.elemDamageExp;
			break;
		case GUI_DamagePopup.Type.Heal:
			gui_DamagePopupElem = this.elemDamageHP;
			break;
		case GUI_DamagePopup.Type.Mana:
		// Mana and ManaDamage share the MP element.
		case GUI_DamagePopup.Type.ManaDamage:
			gui_DamagePopupElem = this.elemDamageMP;
			break;
		case GUI_DamagePopup.Type.Miss:
			gui_DamagePopupElem = this.elemDamageMiss;
			break;
		}
		// Each assigned element other than the chosen one is switched off if it is active, so
		// among these seven only the chosen one stays on.
		if (this.elemDamage != null && gui_DamagePopupElem != this.elemDamage && this.elemDamage.gameObject.activeSelf)
		{
			this.elemDamage.gameObject.SetActive(false);
		}
		if (this.elemDamageCri != null && gui_DamagePopupElem != this.elemDamageCri && this.elemDamageCri.gameObject.activeSelf)
		{
			this.elemDamageCri.gameObject.SetActive(false);
		}
		if (this.elemDamageResi != null && gui_DamagePopupElem != this.elemDamageResi && this.elemDamageResi.gameObject.activeSelf)
		{
			this.elemDamageResi.gameObject.SetActive(false);
		}
		if (this.elemDamageHP != null && gui_DamagePopupElem != this.elemDamageHP && this.elemDamageHP.gameObject.activeSelf)
		{
			this.elemDamageHP.gameObject.SetActive(false);
		}
		if (this.elemDamageMP != null && gui_DamagePopupElem != this.elemDamageMP && this.elemDamageMP.gameObject.activeSelf)
		{
			this.elemDamageMP.gameObject.SetActive(false);
		}
		if (this.elemDamageExp != null && gui_DamagePopupElem != this.elemDamageExp && this.elemDamageExp.gameObject.activeSelf)
		{
			this.elemDamageExp.gameObject.SetActive(false);
		}
		if (this.elemDamageMiss != null && gui_DamagePopupElem != this.elemDamageMiss && this.elemDamageMiss.gameObject.activeSelf)
		{
			this.elemDamageMiss.gameObject.SetActive(false);
		}
		// If the chosen element is unassigned, nothing is shown, and the others have still been
		// switched off.
		if (gui_DamagePopupElem != null)
		{
			if (!gui_DamagePopupElem.gameObject.activeSelf)
			{
				gui_DamagePopupElem.gameObject.SetActive(true);
			}
			gui_DamagePopupElem.SetData(type, target, damage, fontColor, attribute, targetAttribute, critical, isLocal);
		}
	}

	private void OnEnable()
	{
		// Deactivating a GameObject stops its coroutines, so a reused popup gets a fresh 1.3
		// seconds each time it is enabled.
		base.StartCoroutine(this.CheckLifeTime(1.3f));
	}

	private IEnumerator CheckLifeTime(float time)
	{
		yield return new WaitForSeconds(time);
		base.gameObject.SetActive(false);
		yield break;
	}
}

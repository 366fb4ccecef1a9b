/*
 * Draws one kind of damage number. SetData stores the hit details, works out the attribute matchup
 * and the PvP flag, and RefreshUI then sets the animator trigger and layer before the spacer,
 * icon, background, text and font material. Sprites and materials come from a GUIData_DamagePopup
 * on damagePopupDataObject and are indexed by the attribute's integer value, so each array needs
 * an entry for every attribute value used.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_DamagePopupElem : MonoBehaviour
{
	public GameObject damagePopupDataObject;

	private GUIData_DamagePopup _damagePopupData;

	public Animator animatorRoot;

	public Animator animator;

	public CanvasGroup canvasGroup;

	public TextMeshProUGUI textDamage;

	public Image imageIcon;

	public Image imageBackground;

	public GameObject space;

	private GUI_DamagePopup.Type PopupType;

	private GUI_DamagePopup.TargetType Target;

	private int Damage;

	public string damageFormat = "{0}";

	private Color Color;

	private CharacterAttribute Attribute;

	private CharacterAttribute TargetAttribute;

	private CharacterAttributeUtil.Result AttributeResult;

	private bool Critical;

	private bool IsLocal;

	private bool IsPvP;

	/// <summary>
	/// Looks the component up once and caches it; returns null while damagePopupDataObject is
	/// unassigned.
	/// </summary>
	private GUIData_DamagePopup damagePopupData
	{
		get
		{
			if (this.damagePopupDataObject == null)
			{
				return null;
			}
			if (this._damagePopupData == null)
			{
				this._damagePopupData = this.damagePopupDataObject.GetComponent<GUIData_DamagePopup>();
			}
			return this._damagePopupData;
		}
	}

	private bool WinAttribute
	{
		get
		{
			return this.AttributeResult == CharacterAttributeUtil.Result.Win;
		}
	}

	public void SetData(GUI_DamagePopup.Type type, GUI_DamagePopup.TargetType target, int damage, Color fontColor, CharacterAttribute attribute, CharacterAttribute targetAttribute, bool critical, bool isLocal)
	{
		this.PopupType = type;
		this.Target = target;
		this.Damage = damage;
		this.Color = fontColor;
		this.Attribute = attribute;
		this.TargetAttribute = targetAttribute;
		this.AttributeResult = CharacterAttributeUtil.CheckAttribute(attribute, targetAttribute);
		this.Critical = critical;
		this.IsLocal = isLocal;
		this.IsPvP = GameManager.instance.IsCurrentStagePVP(null);
		this.RefreshUI();
	}

	private void UpdateAnimator()
	{
		// Only Damage popups drive the animators; other types leave them in whatever state they
		// are in.
		if (this.PopupType != GUI_DamagePopup.Type.Damage)
		{
			return;
		}
		if (this.animatorRoot != null)
		{
			// Critical takes priority over Noscale, which is used for a Lose matchup; Basic covers
			// the rest.
			string name = "Basic";
			if (this.Critical)
			{
				name = "Critical";
			}
			else if (this.PopupType == GUI_DamagePopup.Type.Exp || (this.PopupType == GUI_DamagePopup.Type.Damage && this.AttributeResult == CharacterAttributeUtil.Result.Lose))
			{
				name = "Noscale";
			}
			this.animatorRoot.SetTrigger(name);
		}
		if (this.animator != null)
		{
			// Hits on enemies or on non-local characters switch layer 1 off and force full alpha;
			// only a local Player target sets layer 1 to full weight.
			if (this.Target == GUI_DamagePopup.TargetType.Enemy || !this.IsLocal)
			{
				this.animator.SetLayerWeight(1, 0f);
				if (this.canvasGroup != null)
				{
					this.canvasGroup.alpha = 1f;
				}
			}
			else
			{
				this.animator.SetLayerWeight(1, 1f);
			}
		}
	}

	private void UpdateObjectSetting()
	{
		if (this.space != null)
		{
			bool active = false;
			// The spacer shows only for Damage with any matchup other than Draw.
			if (this.PopupType == GUI_DamagePopup.Type.Damage && this.AttributeResult != CharacterAttributeUtil.Result.Draw)
			{
				active = true;
			}
			this.space.SetActive(active);
		}
		if (this.imageIcon != null && this.damagePopupData != null)
		{
			int attribute = (int)this.Attribute;
			this.imageIcon.sprite = this.damagePopupData.spriteAttributeIcon[attribute];
		}
		if (this.imageBackground != null && this.damagePopupData != null)
		{
			// On Draw, the background and font use index 0 instead of the attribute; for example,
			// attribute value 3 reads entry 0 on Draw and entry 3 on Win.
			int backgroundIndex = (int)this.Attribute;
			if (this.AttributeResult == CharacterAttributeUtil.Result.Draw)
			{
				backgroundIndex = 0;
			}
			// Critical hits read the separate _Cri background array.
			if (this.Critical)
			{
				this.imageBackground.sprite = this.damagePopupData.spriteAttributeBackground_Cri[backgroundIndex];
			}
			else
			{
				this.imageBackground.sprite = this.damagePopupData.spriteAttributeBackground[backgroundIndex];
			}
		}
		if (this.textDamage != null)
		{
			// damageFormat receives the raw damage value as {0}.
			this.textDamage.text = string.Format(this.damageFormat, this.Damage);
			if (this.PopupType == GUI_DamagePopup.Type.Damage && this.damagePopupData != null)
			{
				int attribute = (int)this.Attribute;
				Material fontMaterial = null;
				if (this.AttributeResult == CharacterAttributeUtil.Result.Draw)
				{
					attribute = 0;
				}
				// Lose matchups use the resist material array.
				if (this.AttributeResult == CharacterAttributeUtil.Result.Lose)
				{
					fontMaterial = this.damagePopupData.materialAttribute_Resi[attribute];
				}
				else
				{
					fontMaterial = this.damagePopupData.materialAttribute[attribute];
				}
				this.textDamage.fontMaterial = fontMaterial;
			}
		}
	}

	private void RefreshUI()
	{
		this.UpdateAnimator();
		this.UpdateObjectSetting();
	}
}

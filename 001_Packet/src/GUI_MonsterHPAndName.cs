/*
 * Shows the HP gauge, HP text and name of whatever the local character is attacking. It listens to
 * GameManager.OnChangeCharacter to rebind to the current character's targeting events. On a new
 * target it subscribes to that target's status and death events and shows targetInfo. Losing the
 * target, the target dying or the local character being destroyed hides the panel.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class GUI_MonsterHPAndName : MonoBehaviour
{
	public GameObject targetInfo;
	public Image hpGauge;
	public TextMeshProUGUI hpValue;
	public TextMeshProUGUI monsterName;

	Character localCharacter = null;
	Character monster = null;

	// Use this for initialization
	void Awake()
	{
		GameManager.OnChangeCharacter += GameManager_OnChangeCharacter;
		if (targetInfo != null)
			targetInfo.SetActive(false);
		// Called once directly so that a character already present at Awake is bound without
		// waiting for the event.
		GameManager_OnChangeCharacter();
	}

	void OnDestroy()
	{
		GameManager.OnChangeCharacter -= GameManager_OnChangeCharacter;
	}

	void GameManager_OnChangeCharacter()
	{
		// Unhooks the previous character first so its events no longer drive this panel.
		if(localCharacter != null) {
			localCharacter.OnAttackTargetSetted -= _character_OnAttackTargetSetted;
			localCharacter.OnAttackTargetLost -= _character_OnAttackTargetLost;
			localCharacter.OnCharacterDestroy -= _character_OnCharacterDestroy;
		}

		localCharacter = GameManager.character;
		if (localCharacter != null)
		{
			localCharacter.OnAttackTargetSetted += _character_OnAttackTargetSetted;
			localCharacter.OnAttackTargetLost += _character_OnAttackTargetLost;
			localCharacter.OnCharacterDestroy += _character_OnCharacterDestroy;
		}

		if (targetInfo != null)
			targetInfo.SetActive(false);
	}

	void _character_OnCharacterDestroy(Character _character)
	{
		_character.OnAttackTargetSetted -= _character_OnAttackTargetSetted;
		_character.OnAttackTargetLost -= _character_OnAttackTargetLost;
		_character.OnCharacterDestroy -= _character_OnCharacterDestroy;

		// The destroyed character may not be localCharacter; it is unhooked either way, and the
		// reference is cleared only on a match.
		if(localCharacter == _character)
			localCharacter = null;
		if(targetInfo != null)
			targetInfo.SetActive(false);
	}


	void Monster_OnDie(Character character, Character lastAttacker)
	{
		if (targetInfo != null)
			targetInfo.SetActive(false);
	}

	void _character_OnAttackTargetLost(Character character, Character.TargetLostReason reason)
	{
		if (targetInfo != null)
			targetInfo.SetActive(false);

		if (monster != null)
		{
			monster.status.OnChanged -= Monster_OnHpChanged;
			monster.OnDie -= Monster_OnDie;
		}

		monster = null;
	}

	void _character_OnAttackTargetSetted(Character character, Unit target)
	{
		// Targets without a Character or a status are ignored, and the panel keeps its current
		// state.
		Character targetCharacter = target.GetComponent<Character>();
		if (targetCharacter == null || targetCharacter.status == null)
			return;

		monster = targetCharacter;
		monster.status.OnChanged += Monster_OnHpChanged;
		monster.OnDie += Monster_OnDie;
		// Called once right away so the gauge is correct before the first status change.
		Monster_OnHpChanged(monster.status);


		ItemInfo monsterInfo = ItemManager.instance.GetItemInfoByGuid(targetCharacter.ID);
		if(monsterInfo != null && monsterName != null)
		{
			monsterName.text = monsterInfo.Name;
		}

		if (targetInfo != null)
		{
			targetInfo.SetActive(true);
		}
	}

	void Monster_OnHpChanged(Status status)
	{
		if (monster == null)
			return;
		// Clamps negative health to 0 and truncates the rest. For example, with a max of 100,
		// CurrentHealth -12.5 shows 0/100 and 49.9 shows 49/100.
		int hp = (int)status.CurrentHealth < 0 ? 0 : (int)status.CurrentHealth;
		if (hpGauge != null)
		{
			float per = hp / status.MaxHealth;
			hpGauge.fillAmount = per;
		}

		if (hpValue != null)
		{
			hpValue.text = string.Format("{0}/{1}", hp, (int)status.MaxHealth);
		}
	}
}

/*
 * Shows the local player's combo count and a feedback label while hits land, and hides them when
 * hits stop or the player is damaged. It hooks into each spawned local character's attack, damage
 * and death events, and drops them on death. A Timer coroutine counts show_time seconds down and
 * every hit resets it, so the combo ends show_time seconds after the last hit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class GUI_Combo : MonoBehaviour
{
	[Serializable]
	public class ComboFeedBack
	{
		public string text;
		public int combo;
		public Color color;
	}

	public float show_time = 3.0f;

	public TextMeshProUGUI textComboCount;
	public TextMeshProUGUI textFeedback;

	public ComboFeedBack[] feedbacks;
	public UnityEngine.Events.UnityEvent comboStarted;
	public UnityEngine.Events.UnityEvent comboUpdated;
	public UnityEngine.Events.UnityEvent comboCanceled;
	public UnityEngine.Events.UnityEvent feedbackChanged;

	float timer = 0;
	Coroutine timer_coroutine = null;
	bool combo_showing = false;

	ComboFeedBack oldfeedback = null;
	List<ComboFeedBack> _feedbacks;
	void Start()
	{
		_feedbacks = new List<ComboFeedBack>(feedbacks);
		// Sorts by combo threshold, highest first, so SetFeedback can stop at the first match.
		_feedbacks.Sort((ComboFeedBack lhs, ComboFeedBack rhs) => { return lhs.combo < rhs.combo ? 1 : -1; });
	}

	void OnEnable()
	{
		GameManager.OnLocalPlayerSpawn += GameManager_OnCharacterSpawn;
	}

	void OnDisable()
	{
		GameManager.OnLocalPlayerSpawn -= GameManager_OnCharacterSpawn;
	}

	void GameManager_OnCharacterSpawn(Character obj)
	{
		GameManager.character.status.OnDie += Player_OnDie;
		GameManager.character.OnAttacked += Character_OnCharacterHit;
		GameManager.character.OnDamaged += Character_OnOnDamaged;
	}

	void Player_OnDie()
	{
		GameManager.character.status.OnDie -= Player_OnDie;
		GameManager.character.OnAttacked -= Character_OnCharacterHit;
		GameManager.character.OnDamaged -= Character_OnOnDamaged;
	}

	IEnumerator Timer()
	{
		timer = show_time;

		while (timer > 0.0f)
		{
			yield return null;
			timer -= Time.deltaTime;
		}

		// Cleared before cancelling, so SetComboCanceled does not try to stop the coroutine that
		// is calling it.
		timer_coroutine = null;
		SetComboCanceled();
	}

	void Character_OnCharacterHit(Character character, Unit target, DamageInstance dmg, float damage)
	{
		int comboCount = character.ComboCount;

		// The timer starts only with a new combo; later hits just reset timer to show_time.
		if (combo_showing == false && comboStarted != null)
		{
			comboStarted.Invoke();

			combo_showing = true;
			timer_coroutine = StartCoroutine(Timer());
		}

		SetFeedback(comboCount);
		timer = show_time;

		if (comboUpdated != null)
			comboUpdated.Invoke();
	}

	void Character_OnOnDamaged(Character character, DamageInstance dmg)
	{
		SetComboCanceled();
	}

	void SetComboCanceled()
	{
		// State resets only if a combo was showing, but the timer is stopped either way.
		if (combo_showing == true && comboCanceled != null)
		{
			comboCanceled.Invoke();

			combo_showing = false;
			oldfeedback = null;
		}

		if (timer_coroutine != null)
			StopCoroutine(timer_coroutine);
	}

	void SetFeedback(int comboCount_)
	{
		if (textComboCount != null)
		{
			textComboCount.text = string.Format("{0:0}", comboCount_);
		}


		ComboFeedBack feedback = null;
		for (int i = 0; i < _feedbacks.Count; i++)
		{
			// Picks the highest tier whose threshold is strictly below the count. With thresholds
			// 10, 5 and 0, a count of 7 gives the 5 tier, 5 gives the 0 tier, and 0 gives none,
			// which clears the text.
			if (_feedbacks[i].combo < comboCount_)
			{
				feedback = _feedbacks[i];
				break;
			}
		}

		// Text and colour are rewritten only when the tier changes.
		if (feedback != null && feedback != oldfeedback)
		{
			textFeedback.color = feedback.color;
			textFeedback.text = feedback.text;

			oldfeedback = feedback;
		}
		else if (feedback == null)
		{
			textFeedback.text = string.Empty;
		}

		if (feedbackChanged != null)
			feedbackChanged.Invoke();
	}
}

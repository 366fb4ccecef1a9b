/*
 * Shows a character cut-in when the inventory raises OnSkillCutIn: it sets the echo, shadow and
 * main images to that character's cutScene sprite and hides the cut-in after endTime seconds. The
 * handler is registered in Awake only if the inventory exists at that point.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GUI_CutScene : MonoBehaviour
{
	public GameObject cutScene;

	public Image characterEcho;

	public Image characterShoadow;

	public Image characterImage;

	public float endTime = 1.2f;

	private void Awake()
	{
		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.OnSkillCutIn += this.Inventory_OnSkillCutIn;
		}
	}

	private void OnDestroy()
	{
		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.OnSkillCutIn -= this.Inventory_OnSkillCutIn;
		}
		else
		{
			base.StopAllCoroutines();
		}
	}

	private void Update()
	{
	}

	private void Inventory_OnSkillCutIn(string characterguid)
	{
		CharacterInfo characterInfoByGuid = CharacterDataManager.instance.GetCharacterInfoByGuid(characterguid);
		if (characterInfoByGuid == null)
		{
			return;
		}
		// A character without a whole-body image gets no cut-in.
		if (characterInfoByGuid.wholeBodyImage == null)
		{
			return;
		}
		this.characterEcho.sprite = characterInfoByGuid.cutScene;
		this.characterShoadow.sprite = characterInfoByGuid.cutScene;
		this.characterImage.sprite = characterInfoByGuid.cutScene;
		this.cutScene.SetActive(true);
		// Each cut-in starts its own timer, and the first timer to finish hides the object.
		base.StartCoroutine(this.EndAnimator());
	}

	private IEnumerator EndAnimator()
	{
		yield return new WaitForSeconds(this.endTime);
		this.cutScene.SetActive(false);
		yield break;
	}
}

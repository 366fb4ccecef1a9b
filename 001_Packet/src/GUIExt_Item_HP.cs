/*
 * Shows a character's health as a gauge fill and a percent text, and hides the root object when
 * there is no health source. Without dungeonHP the rate comes from the character's save data. With
 * dungeonHP it comes from the infinity tower play data for that dungeon and character. Item
 * changes, revives, stage starts and tower character updates all redraw, and while the rate is
 * below 1 a coroutine redraws every 5 seconds.
 */
using I2.Loc;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using TMPro;
using System.Collections;

public class GUIExt_Item_HP : MonoBehaviour {

	public GUIData_Item itemdata;

	public string format = "{0:N2}%";

	public Image gauge;
	public GameObject rootObject;
	public TextMeshProUGUI percentText;
	public GUIData_InstanceDungeon dungeonHP;

	private void Awake ()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		GameManager.OnRevive += GameManager_OnRevive;
		GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;
			itemdata.OnChanged += Itemdata_OnChanged;

		Itemdata_OnChanged(itemdata);

		if (dungeonHP != null)
		{
			InfinityTowerPlayData.OnChangeCharacterData += InfinityTowerPlayData_OnChangeCharacterData;
		}
	}

	private void OnEnable()
	{
		if (itemdata == null)
		{
			return;
		}

		UpdateUI();
	}

	private void OnDisable()
	{
		coRefresh = null;
	}

	void OnDestroy()
	{
		GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;
		itemdata.OnChanged -= Itemdata_OnChanged;
		GameManager.OnRevive -= GameManager_OnRevive;

		if (dungeonHP != null)
		{
			InfinityTowerPlayData.OnChangeCharacterData -= InfinityTowerPlayData_OnChangeCharacterData;
		}
	}

    private void InfinityTowerPlayData_OnChangeCharacterData()
    {
		UpdateUI();
	}

    private void GameManager_OnDungeonStageStart(DungeonAddress obj)
    {
		UpdateUI();
	}
    
    
    InventoryItem itemResult;
	private void Itemdata_OnChanged( GUIData_Item obj )
	{
		itemResult = obj.inventory_item;
		UpdateUI();
	}

	private void GameManager_OnRevive()
	{
		UpdateUI();
	}

    /// <summary>
    /// Valid means a bound item plus either saved character data or, in dungeon mode, dungeon data.
    /// </summary>
    bool IsValid()
    {
	    if (itemResult == null)
	    {
		    return false;
	    }
	    
	    if (dungeonHP == null)
	    {
		    CharacterSaveData saveData = GameManager.myPlayerData.GetCharacter(itemResult.uid);
		    return saveData != null;
	    }
	    
	    return dungeonHP.data != null;
    }

    float GetHealthRate()
    {
	    if (itemResult == null)
	    {
		    return 0;
	    }
	    
	    if (dungeonHP == null)
	    {
		    CharacterSaveData saveData = GameManager.myPlayerData.GetCharacter(itemResult.uid);
		    if (saveData == null)
		    {
			    return 0;
		    }
		    
		    return saveData.CurrentHealth;
	    }
	    else
	    {
		    if (dungeonHP.data == null)
		    {
			    return 0;
		    }

		    // Only the hp rate is shown. The shield rate filled by the same call is not used.
		    float hpRate = 0;
		    float shieldRate = 0;
		    GameSaveData.instance.infinityTowerPlayData.GetCharacterData(dungeonHP.data.id, itemResult.uid, ref hpRate, ref shieldRate);

		    return hpRate;
	    }
    }
    
    void UpdateUI()
    {
        // The gauge and text are first reset to zero so that an invalid state leaves them at 0.
        float healthRate = 0;
		if (gauge != null)
		{
			gauge.fillAmount = healthRate;
		}

		if (percentText != null)
		{
			percentText.text = string.Format(format, healthRate);
		}

		if (!IsValid())
		{
			if (rootObject != null)
			{
				if (rootObject.activeSelf) rootObject.SetActive(false);
			}
			return;
		}
		else
		{
			if (rootObject != null)
			{
				if (!rootObject.activeSelf) rootObject.SetActive(true);
			}
		}

		

		float hp = GetHealthRate();
		healthRate = hp;
		if (gauge != null)
		{
			gauge.fillAmount = healthRate;
		}

		if (percentText != null)
		{
			// The rate is taken as 0..1 and scaled for the text. For example, 0.5 with "{0:N2}%"
			// shows "50.00%".
			percentText.text = string.Format(format, healthRate * 100f);
		}

		// At most one refresh coroutine runs at a time. Polling stops once the rate reaches 1.
		// Disabling the object stops the coroutine; OnDisable clears coRefresh.
		if (coRefresh == null && healthRate < 1)
		{
			coRefresh = StartCoroutine(CoRefreshUI());
		}
	}
	Coroutine coRefresh;
	IEnumerator CoRefreshUI()
	{
		yield return new WaitForSeconds(5);
		coRefresh = null;
		UpdateUI();
	}
}

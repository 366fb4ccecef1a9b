/*
 * Shows a gauge filled with the character's spawnRemainTime divided by spawnTime, and destroys its
 * own GameObject when that character dies or is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUI_StrikerTime : MonoBehaviour
{
	public Image gauge;

	private Character _character;
	public Character character 
	{
		get{ return _character; }
		// Each assignment subscribes again; only DetachHandler removes them, from whichever
		// character is current at that moment.
		set
		{
			_character = value;
			_character.status.OnDie += Status_OnDie;
			_character.OnCharacterDestroy += _character_OnCharacterDestroy;
		}
	}

    void DetachHandler()
    {
        character.status.OnDie -= Status_OnDie;
        character.OnCharacterDestroy -= _character_OnCharacterDestroy;
    }

    private void _character_OnCharacterDestroy(Character obj)
    {
        DetachHandler();
        Destroy(this.gameObject);
    }

    private void Status_OnDie()
    {
        DetachHandler();
        Destroy(this.gameObject);
    }

    void Update ()
	{
		if(gauge != null)
		{
            gauge.fillAmount = character.spawnRemainTime / character.spawnTime;
        }
	}
}

/*
 * Collects agreement to two policy toggles. Both start off, and UpdateUI does nothing until both
 * are on. It then sends the server request and, while the save data's termsOfServiceResult is
 * false, waits in a coroutine for it to turn true before raising OnAgree.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Starter.Servers;
public class GUI_TermsOfService : MonoBehaviour
{
	public Toggle termsOfService;				//이용약관
	public Toggle personalInformationProtectionPolicy;  //개인정보 보호방침
	public UnityEvent OnAgree;
	// Use this for initialization
	void Start ()
	{
		if(termsOfService != null)
		{
			termsOfService.isOn = false;
		}
		if(personalInformationProtectionPolicy != null)
		{
			personalInformationProtectionPolicy.isOn = false;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{   
	}
	
	public void UpdateUI()
	{
		if(termsOfService == null)
        {
			return;
        }
		if(personalInformationProtectionPolicy == null)
        {
			return;
        }

		if (termsOfService.isOn == false || personalInformationProtectionPolicy.isOn == false)
		{
			return;
		}
		LoginServer.instance.Req_ChangeTermsOfServiceVersion();
		// If the result is already true or there is no save instance, OnAgree is not raised from
		// here.
		if(GameSaveData.instance != null && GameSaveData.instance.termsOfServiceResult == false)
        {
			//true가 되면 진행해준다.
			StartCoroutine(CoAgree());
		}
    }

	IEnumerator CoAgree()
    {
	
		yield return new WaitUntil(() => GameSaveData.instance.termsOfServiceResult == true);

		OnAgree.Invoke();
    }
}

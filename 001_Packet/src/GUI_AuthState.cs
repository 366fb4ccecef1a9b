/*
 * Shows and changes whether the saved account is linked to this component's auth provider.
 * RefreshState fires OnLinked when GameSaveData.AuthProvider equals provider and a Firebase user
 * exists, and OnUnlinked otherwise. LinkProvider runs the provider login and then a Firebase link,
 * saving the provider on success. UnlinkProvider removes the Firebase link and sets the saved
 * provider back to Guest. Each flow ends in a message box, and a successful one ends with another
 * RefreshState.
 */
using Starter.Auth;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Starter.API;

public class GUI_AuthState : MonoBehaviour
{
	public AuthProviderType provider;
	public UnityEvent OnLinked;
	public UnityEvent OnUnlinked;

	private bool IsLinked
	{
		get
		{
			// Linked here only means the saved provider matches; the Firebase user check happens
			// in RefreshState.
			return GameSaveData.AuthProvider == provider;
		}
	}

	private bool IsGuest
	{
		get
		{
			return GameSaveData.AuthProvider == AuthProviderType.Guest;
		}
	}

	private void OnEnable()
	{
		RefreshState();
	}

	void RefreshState()
	{
		Debug.LogFormat("Check '{0}' = '{1}'", GameSaveData.AuthProvider, provider);
        // A None provider and a missing Firebase user both count as unlinked.
        if (provider == AuthProviderType.None)
        {
            Debug.LogError("None provider is setted. You need to remove this component.");
            OccurUnlinked();
            return;
        }
		if (Starter.Auth.FirebaseAuth.User == null)
		{
			Debug.LogError("There is no firebase user.");
			OccurUnlinked();
			return;
		}
		if (IsLinked)
			OccurLinked();
		else
			OccurUnlinked();
	}

	AuthBase ProviderInstance
	{
		get
		{
			return Starter.API.Auth.GetProviderInstance(provider);
		}
	}

	private void OccurLinked()
	{
		OnLinked.Invoke();
	}

	private void OccurUnlinked()
	{
		OnUnlinked.Invoke();
	}

	private void OnLinkFailed()
	{
		// The provider login had already succeeded at this point, so that provider is logged out
		// again before the failure notice is shown.
		StartCoroutine(this.ProviderInstance.LogoutProcess());
		Debug.LogError("Account link failed.");
		Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), I2.Loc.ScriptLocalization.Get("Option_LinkAccount_LinkFiledLinkedProvider"));
	}

	private void OnLinkSuccess()
	{
		Debug.LogFormat("Account link success with <{0}>.", provider.ToString());
		Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), I2.Loc.ScriptLocalization.Get("Option_LinkAccount_LinkDone"));
		GameSaveData.AuthProvider = provider;
		RefreshState();
	}

	public void LinkProvider()
	{
		if (IsLinked)
		{
			Starter.API.UI.MessageBox.ShowOK(
				I2.Loc.ScriptLocalization.Get("Notice"),
				I2.Loc.ScriptLocalization.Get("Option_LinkAccount_AlreadyLinked")
			);
		}
		else
		{
			Starter.API.UI.MessageBox.ShowYesNo(
				I2.Loc.ScriptLocalization.Get("Notice"),
				string.Format(I2.Loc.ScriptLocalization.Get("Option_LinkAccount_Confirm"), provider.ToString()),
				() =>
				{
					// Linking proceeds only from a guest account; for any other saved provider,
					// confirming the dialog does nothing.
					if (false == IsGuest)
						return;
					StartCoroutine(BeginLink());
				}
			);
		}
	}

	IEnumerator BeginLink()
	{
		// A failed provider login ends the flow without a message, before Firebase is called.
		yield return this.ProviderInstance.LoginProcess();
		if (false == this.ProviderInstance.IsLoginSuccess)
		{
			yield break;
		}
		yield return Starter.Auth.FirebaseAuth.LinkWithProviderAsync(provider);
		if (false == Starter.Auth.FirebaseAuth.IsLinkSuccess)
		{
			OnLinkFailed();
			yield break;
		}

		OnLinkSuccess();
	}
	
	public void UnlinkProvider()
	{
        // A guest account has nothing to unlink, and a saved provider other than this one is not
        // removed here.
        if (!IsLinked || IsGuest)
        {
			Starter.API.UI.MessageBox.ShowOK(
				I2.Loc.ScriptLocalization.Get("Notice"), 
				I2.Loc.ScriptLocalization.Get("Option_UnlinkAccount_NoProvider")
			);
		}
		else
		{
			Starter.API.UI.MessageBox.ShowYesNo(
                I2.Loc.ScriptLocalization.Get("Notice"), 
                I2.Loc.ScriptLocalization.Get("Option_UnlinkAccount_Confirm")
                , () =>
				{
					this.StartCoroutine(BeginUnlink());
				}
			);
		}
	}

	IEnumerator BeginUnlink()
	{
		// On success the saved provider becomes Guest before the provider logout runs. A failed
		// unlink shows the same no-provider notice as UnlinkProvider.
		yield return FirebaseAuth.UnlinkProviderAsync(provider);
		if (FirebaseAuth.IsUnlinkSuccess)
		{
			GameSaveData.AuthProvider = AuthProviderType.Guest;
			if (this.ProviderInstance != null)
			{
				yield return this.ProviderInstance.LogoutProcess();
			}
			Starter.API.UI.MessageBox.ShowOK(
                I2.Loc.ScriptLocalization.Get("Notice"), 
                I2.Loc.ScriptLocalization.Get("Option_Unlink_UnlinkDone")
            );
			RefreshState();
		}
		else
		{
			Starter.API.UI.MessageBox.ShowOK(
                I2.Loc.ScriptLocalization.Get("Notice"), 
                I2.Loc.ScriptLocalization.Get("Option_UnlinkAccount_NoProvider")
            );
		}
	}
}

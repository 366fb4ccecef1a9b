/*
 * Picks the sign-in provider. Refresh raises NoProvider or ProviderSetted from the current
 * provider, on enable and after each change.
 */
using UnityEngine;
using UnityEngine.UI;
using Starter;
using API = Starter.API;

public class GUI_SelectProvider : MonoBehaviour
{
	public UnityEngine.Events.UnityEvent NoProvider;
	public UnityEngine.Events.UnityEvent ProviderSetted;
	public UnityEngine.Events.UnityEvent OnSelected;
	
	void OnEnable ()
	{
		Refresh();
	}

	void Refresh()
	{
		if (API.Auth.Provider == AuthProviderType.None)
			NoProvider.Invoke();
		else
			ProviderSetted.Invoke();
	}

	public void SelectGuest ()
	{
		Select(AuthProviderType.Guest);
	}

	public void SelectGoogle ()
	{
		Select(AuthProviderType.Google);
	}

	public void SelectGooglePlay ()
	{
		Select(AuthProviderType.GooglePlay);
	}

	public void SelectFacebook ()
	{
		Select(AuthProviderType.Facebook);
	}

	public void Select (AuthProviderType provider)
	{
		// Choosing the current provider only fires OnSelected, with no logout.
		if (provider == API.Auth.Provider)
		{
			OnSelected.Invoke();
			return;
		}
		// A different provider logs out first, then sets the new provider, fires OnSelected and
		// refreshes the events.
		API.Auth.Logout();
		API.Auth.Provider = provider;
		OnSelected.Invoke();
		Refresh();
	}
}

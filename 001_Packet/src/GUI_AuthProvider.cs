/*
 * Mirrors the current Starter.API.Auth provider in the UI. On enable and on each provider change
 * it fires NoProvider or ProviderSetted, and for a set provider it selects the element listed for
 * it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUI_AuthProvider : MonoBehaviour
{
	[Serializable]
	public class ProviderData
	{
		public AuthProviderType provider;
		public GUI_SelectionElement element;

		public bool IsValid()
		{
			return element != null;
		}
	}

	public List<ProviderData> providerDatas;
	public UnityEvent NoProvider;
	public UnityEvent ProviderSetted;

	private void OnEnable()
	{
		Starter.API.Auth.OnProviderChanged += OnProviderChanged;
		OnProviderChanged();
	}

	void OnProviderChanged()
	{
		Refresh();
	}

	private void OnDisable()
	{
		Starter.API.Auth.OnProviderChanged -= OnProviderChanged;
	}

	void Refresh()
	{
		if (Starter.API.Auth.Provider == AuthProviderType.None)
		{
			NoProvider.Invoke();
		}
		else
		{
			ProviderSetted.Invoke();
			// Find returns the first entry for the provider, or null when none is listed, in which
			// case nothing is selected.
			var data = providerDatas.Find(r => r.provider == Starter.API.Auth.Provider);
			if (data != null && data.IsValid())
			{
				data.element.Select();
			}
		}
	}
}

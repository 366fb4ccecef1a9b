/*
 * Checks a group nickname and asks the game server to create the group. CreateGroup trims the text
 * and rejects it when the slang filter would alter it or the character check fails. Otherwise it
 * calls GameServer.CreateGroup; when that returns true, it registers Acked for the reply and locks
 * the input and button. Acked unregisters itself, and only on an error code does it unlock the
 * controls and show the localized message. OnEnable clears the field and unlocks the controls.
 */
using I2.Loc;
using Packet;
using Starter;
using API = Starter.API;
using Starter.API.UI;
using Starter.Servers;
using System;
using System.Globalization;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_CreateGroupNickname : MonoBehaviour
{
	public TMP_InputField textNickname;

	public GameObject errorMessageRoot;

	public TextMeshProUGUI textErrorMessage;

	public Button buttonCreate;

	private void OnEnable()
	{
		if (this.textNickname)
		{
			this.textNickname.text = string.Empty;
		}
		if (this.textNickname)
		{
			this.textNickname.interactable = true;
		}
		if (this.buttonCreate)
		{
			this.buttonCreate.interactable = true;
		}
		if (this.errorMessageRoot)
		{
			this.errorMessageRoot.SetActive(false);
		}
	}

	public void CreateGroup()
	{
		string text = this.textNickname.text;
		text = text.Trim();
		string filtered = SlangFilter.instance.Filter(text, SlangFilterManager.TextType.Nickname);
		// Any change made by the filter counts as slang; the message shows the untrimmed text.
		if (text != filtered)
		{
			API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"), string.Format(ScriptLocalization.Get("Format_CanNotUseSlang"), this.textNickname.text), null, false, null, null, -1, null, null);
			return;
		}
		if (!this.CheckEnableText(text))
		{
			// Localization keys are "ErrorCode/" followed by the enum member name.
			string message = ScriptLocalization.Get("ErrorCode/" + Enum.GetName(typeof(ErrorCode), ErrorCode.NicknameHaveInvalidChar));
			API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"), message, null, false, null, null, -1, null, null);
			return;
		}
		if (GameServer.CreateGroup(text))
		{
			// Each successful request adds one registration, and each Acked call removes one.
			GameServer.RmiInvoked[(Nettention.Proud.RmiID)4002] += new GameServer.RmiEventHandler.HandlerDelegateWithError(this.Acked);
			if (this.textNickname)
			{
				this.textNickname.interactable = false;
			}
			if (this.buttonCreate)
			{
				this.buttonCreate.interactable = false;
			}
		}
	}

	/// <summary>
	/// On OK the controls stay locked.
	/// </summary>
	private void Acked(ErrorCode err)
	{
		GameServer.RmiInvoked[(Nettention.Proud.RmiID)4002] -= new GameServer.RmiEventHandler.HandlerDelegateWithError(this.Acked);
		if (err != ErrorCode.OK)
		{
			if (this.textNickname)
			{
				this.textNickname.interactable = true;
			}
			if (this.buttonCreate)
			{
				this.buttonCreate.interactable = true;
			}
			if (this.errorMessageRoot)
			{
				this.errorMessageRoot.SetActive(true);
			}
			if (this.textErrorMessage)
			{
				this.textErrorMessage.text = ScriptLocalization.Get("ErrorCode/" + Enum.GetName(typeof(ErrorCode), err));
			}
		}
	}

	/// <summary>
	/// Runs the character test only when GameInitializer has no instance or its default language is
	/// "Japanese"; otherwise any text passes, and an empty string always passes. Letters, decimal
	/// digits, the hyphen, the tilde and the listed code points are allowed. Other letters must
	/// fall in the ranges below, and anything else, such as a space, fails.
	/// </summary>
	private bool CheckEnableText(string nickname)
	{
		if (!(GameInitializer.instance == null) && GameInitializer.instance.gameConfig.defaultLanguage != "Japanese")
		{
			return true;
		}
		for (int i = 0; i < nickname.Length; i++)
		{
			char c = nickname[i];
			UnicodeCategory unicodeCategory = char.GetUnicodeCategory(c);
			if (unicodeCategory != UnicodeCategory.LowercaseLetter && unicodeCategory != UnicodeCategory.UppercaseLetter && unicodeCategory != UnicodeCategory.DecimalDigitNumber && c != 12540 && c != '-' && c != 65293 && c != '~' && c != 65374)
			{
				if (unicodeCategory != UnicodeCategory.OtherLetter)
				{
					return false;
				}
				// Other letters must fall inside the kanji, hiragana or katakana ranges; the
				// kanji lower bound is inclusive; the other bounds are exclusive, so those endpoints are rejected.
				bool isKanji = c >= '\u4e00' && c < '\u9fff';
				bool isHiragana = c > '\u3040' && c < '\u309f';
				bool isKatakana = c > '\u30a0' && c < '\u30ff';
				if (!isKanji && !isHiragana && !isKatakana)
				{
					return false;
				}
			}
		}
		return true;
	}
}

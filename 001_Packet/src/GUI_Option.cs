/*
 * Binds the option screen's sound, notification and joystick controls to the OptionData singleton,
 * and puts the account cancel and return-to-title actions behind confirmation boxes. OnEnable
 * first copies the stored mute, volume and subscription values into the toggles and sliders, and
 * only then adds the listeners, so loading values does not write them back. OnDisable removes the
 * same listeners. Each volume slider saves its value only while its category's toggle is on, and
 * the step buttons move a slider by 0.2 so the change takes that same path. A flag that is set on
 * enable and cleared one frame later makes the all-notifications handler ignore early changes.
 */
using Packet;
using Starter.Messaging;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using TMPro;
using Starter.API.UI;
using Nettention.Proud;

public class GUI_Option : MonoBehaviour
{
	public TextMeshProUGUI Version;
	public TextMeshProUGUI SignInDate;
	public TextMeshProUGUI LastConnectionDate;
	public TextMeshProUGUI NicknameWithCode;

	public Slider sliderMasterVolume;
	public Slider sliderBGMVolume;
	public Slider sliderEffectVolume;
	public Slider sliderVoiceVolume;
	public GUI_Toggle toggleJoystick;

	public GUI_Toggle toggleAllSound;
	public GUI_Toggle toggleBGM;
	public GUI_Toggle toggleSFX;
	public GUI_Toggle toggleVoice;


	[Space]
	public GUI_Toggle toggleAllNotification;
	public GUI_Toggle toggleImportantNot;
	public GUI_Toggle toggleEventNot;
	public GUI_Toggle toggleAdvertiseNot;
	public GUI_Toggle toggleNightNot;

	public TextData officialTwitterURL;

	/// <summary>
	/// True from OnEnable until the coroutine's next frame; while it is set, SetAllNot returns
	/// without touching the individual toggles or subscriptions.
	/// </summary>
	private bool enableing;

	private void OnEnable()
	{
		enableing = true;
		// The coroutine clears the flag after one yielded frame, so SetAllNot ignores toggle
		// events raised during the enabling frame.
		StartCoroutine(NextFrameFinishEnable());

		InitializeSoundValues();
		InitializePushValues();
		RegistSoundCallbacks();
		RegistPushCallback();
	}

	private System.Collections.IEnumerator NextFrameFinishEnable()
	{
		yield return null;
		enableing = false;
	}

	private void InitializePushValues()
	{
		toggleImportantNot.isOn = OptionData.instance.IsSubscribed(MessagingTopics.Important);
		toggleEventNot.isOn = OptionData.instance.IsSubscribed(MessagingTopics.Event);
		toggleAdvertiseNot.isOn = OptionData.instance.IsSubscribed(MessagingTopics.Advertisement);
		// The master toggle shows on when at least one of the three topics is subscribed; the
		// night topic is not counted here and SetAllNot does not change it.
		toggleAllNotification.isOn =
			toggleImportantNot.isOn
			|| toggleEventNot.isOn
			|| toggleAdvertiseNot.isOn;

		// The night toggle is optional, and every use of it checks for null first.
		if (toggleNightNot != null)
			toggleNightNot.isOn = OptionData.instance.IsSubscribed(MessagingTopics.Night);
	}

	private void RegistPushCallback()
	{
		toggleAllNotification.onValueChanged.AddListener(SetAllNot);
		toggleImportantNot.onValueChanged.AddListener(SetImportantNot);
		toggleEventNot.onValueChanged.AddListener(SetEventNot);
		toggleAdvertiseNot.onValueChanged.AddListener(SetAdvertiseNot);
		if (toggleNightNot != null)
			toggleNightNot.onValueChanged.AddListener(SetNightNot);
	}

	private void InitializeSoundValues()
	{
		// The toggles mean sound on, so each one shows the inverse of the stored mute flag.
		toggleAllSound.isOn = !OptionData.instance.GetMute(AudioCategory.Master);
		toggleBGM.isOn = !OptionData.instance.GetMute(AudioCategory.BGM);
		toggleSFX.isOn = !OptionData.instance.GetMute(AudioCategory.Effect);
		toggleVoice.isOn = !OptionData.instance.GetMute(AudioCategory.Voice);

		sliderMasterVolume.value = OptionData.instance.GetVolume(AudioCategory.Master);
		sliderEffectVolume.value = OptionData.instance.GetVolume(AudioCategory.Effect);
		sliderBGMVolume.value = OptionData.instance.GetVolume(AudioCategory.BGM);
		sliderVoiceVolume.value = OptionData.instance.GetVolume(AudioCategory.Voice);
	}

	private void RegistSoundCallbacks()
	{
		toggleAllSound.onValueChanged.AddListener(SetMasterMute);
		toggleBGM.onValueChanged.AddListener(SetBGMMute);
		toggleSFX.onValueChanged.AddListener(SetSFXMute);
		toggleVoice.onValueChanged.AddListener(SetVoiceMute);

		sliderMasterVolume.onValueChanged.AddListener(SetMasterVolume);
		sliderBGMVolume.onValueChanged.AddListener(SetBGMVolume);
		sliderEffectVolume.onValueChanged.AddListener(SetEffectVolume);
		sliderVoiceVolume.onValueChanged.AddListener(SetVoiceVolume);
	}

	private void OnDisable()
	{
		toggleAllSound.onValueChanged.RemoveListener(SetMasterMute);
		toggleBGM.onValueChanged.RemoveListener(SetBGMMute);
		toggleSFX.onValueChanged.RemoveListener(SetSFXMute);
		toggleVoice.onValueChanged.RemoveListener(SetVoiceMute);

		sliderMasterVolume.onValueChanged.RemoveListener(SetMasterVolume);
		sliderBGMVolume.onValueChanged.RemoveListener(SetBGMVolume);
		sliderEffectVolume.onValueChanged.RemoveListener(SetEffectVolume);
		sliderVoiceVolume.onValueChanged.RemoveListener(SetVoiceVolume);

		toggleAllNotification.onValueChanged.RemoveListener(SetAllNot);
		toggleImportantNot.onValueChanged.RemoveListener(SetImportantNot);
		toggleEventNot.onValueChanged.RemoveListener(SetEventNot);
		toggleAdvertiseNot.onValueChanged.RemoveListener(SetAdvertiseNot);

		if (toggleNightNot != null)
			toggleNightNot.onValueChanged.RemoveListener(SetNightNot);
	}

	private void SetMasterVolume(float value)
	{
		// A muted category cannot be adjusted: instead of saving the new value, the slider is
		// pushed back to the stored volume.
		if (toggleAllSound.isOn)
			OptionData.instance.SetVolume(AudioCategory.Master, value);
		else
			sliderMasterVolume.value = OptionData.instance.GetVolume(AudioCategory.Master);
	}

	public void SetBGMVolume(float value)
	{
		if (toggleBGM.isOn)
			OptionData.instance.SetVolume(AudioCategory.BGM, value);
		else
			sliderBGMVolume.value = OptionData.instance.GetVolume(AudioCategory.BGM);
	}

	public void SetEffectVolume(float value)
	{
		if (toggleSFX.isOn)
			OptionData.instance.SetVolume(AudioCategory.Effect, value);
		else
			sliderEffectVolume.value = OptionData.instance.GetVolume(AudioCategory.Effect);
	}

	public void SetVoiceVolume(float value)
	{
		if (toggleVoice.isOn)
			OptionData.instance.SetVolume(AudioCategory.Voice, value);
		else
			sliderVoiceVolume.value = OptionData.instance.GetVolume(AudioCategory.Voice);
	}

	private Slider GetAudioSlider(AudioCategory category)
	{
		// Any category other than the four listed falls through to the master slider.
		switch (category)
		{
			default:
			case AudioCategory.Master: return sliderMasterVolume;
			case AudioCategory.BGM: return sliderBGMVolume;
			case AudioCategory.Effect: return sliderEffectVolume;
			case AudioCategory.Voice: return sliderVoiceVolume;
		}
	}

	public void VolumeUp_Master() { VolumeUp20(AudioCategory.Master); }
	public void VolumeDown_Master() { VolumeDown20(AudioCategory.Master); }

	public void VolumeUp_BGM() { VolumeUp20(AudioCategory.BGM); }
	public void VolumeDown_BGM() { VolumeDown20(AudioCategory.BGM); }

	public void VolumeUp_Effect() { VolumeUp20(AudioCategory.Effect); }
	public void VolumeDown_Effect() { VolumeDown20(AudioCategory.Effect); }

	public void VolumeUp_Voice() { VolumeUp20(AudioCategory.Voice); }
	public void VolumeDown_Voice() { VolumeDown20(AudioCategory.Voice); }

	public void VolumeUp20(AudioCategory category)
	{
		// The change goes through the slider, so it reaches the slider's registered Set...Volume
		// listener, which saves or reverts it. The slider's own range caps the result; for
		// example, 0.9 plus 0.2 becomes 1 when the slider's max is 1.
		GetAudioSlider(category).value += 0.2f;
	}

	public void VolumeDown20(AudioCategory category)
	{
		GetAudioSlider(category).value -= 0.2f;
	}

	public void ChangeUsingJoystick()
	{
		// Reads the joystick toggle's current state and passes it to both the stored options and
		// the running GameManager.
		OptionData.instance.Change_UsableJoystick(toggleJoystick.isOn);
		GameManager.instance.UseJoystick(toggleJoystick.isOn);
	}

	public void SetMasterMute(bool isOn)
	{
		// The value is stored as a mute flag, so the toggle's on state is saved as false.
		OptionData.instance.SetMute(AudioCategory.Master, !isOn);
	}

	public void SetBGMMute(bool isOn)
	{
		OptionData.instance.SetMute(AudioCategory.BGM, !isOn);
	}

	public void SetSFXMute(bool isOn)
	{
		OptionData.instance.SetMute(AudioCategory.Effect, !isOn);
	}

	public void SetVoiceMute(bool isOn)
	{
		OptionData.instance.SetMute(AudioCategory.Voice, !isOn);
	}

	public void SetAllNot(bool subscribe)
	{
		if (enableing)
			return;
		// Setting the three toggles keeps their display in step with the master toggle, and the
		// setter calls that follow store the new subscription for each topic.
		toggleImportantNot.isOn = subscribe;
		toggleEventNot.isOn = subscribe;
		toggleAdvertiseNot.isOn = subscribe;

		SetImportantNot(subscribe);
		SetEventNot(subscribe);
		SetAdvertiseNot(subscribe);
	}

	public void SetImportantNot(bool subscribe)
	{
		OptionData.instance.SetNotification(MessagingTopics.Important, subscribe);
	}

	public void SetEventNot(bool subscribe)
	{
		OptionData.instance.SetNotification(MessagingTopics.Event, subscribe);
	}

	public void SetAdvertiseNot(bool subscribe)
	{
		OptionData.instance.SetNotification(MessagingTopics.Advertisement, subscribe);
	}

	public void SetNightNot(bool subscribe)
	{
		OptionData.instance.SetNotification(MessagingTopics.Night, subscribe);
	}

	public void OnQuit()
	{
		GameManager.instance.ShowMessageBox_Quit();
	}

	/// <summary>
	/// 계정 삭제
	/// </summary>
	public void CancelAccount()
	{
		// Both strings are localization keys resolved through I2.
		string title = ScriptLocalization.Get("Notice");
		string desc = ScriptLocalization.Get("CancelAccountWarning");
		// 경고
		MessageBox.ShowYesNo(title, desc, ()=> {
			// The account cancel request is sent reliably to the server only when the user
			// confirms the warning.
			Starter.Servers.GameServer.Proxy.Req_CancelAccount(HostID.HostID_Server, RmiContext.ReliableSend);
		});
	}

	/// <summary>
	/// 타이틀로 나간다.
	/// </summary>
	public void OnReturnToTitle()
	{
		MessageBox.ShowYesNo(
			I2.Loc.ScriptLocalization.Get("Notice"),
			I2.Loc.ScriptLocalization.Get("BackToTitleDesc"),
			() => {
				// The return to title runs only after the user confirms.
				GameManager.ReturnToTitle();
			});
	}

	/// <summary>
	/// Opens the link held in the TextData field, converted through its string cast.
	/// </summary>
	public void OpenTwitter() { Application.OpenURL((string)officialTwitterURL); }
}

/*
 * Keeps the current mail list and the largest mail uid seen so far, and raises static events when
 * the list changes. RefreshMails replaces the list and raises OnNewMailReceive only when a larger
 * uid turns up. AddMails and RemoveMail edit the list in place and raise OnRefreshMails. The
 * events are static, so every subscriber hears from any instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 최신 수신한 우편의 uid를 기억함
/// 우편 목록의 변경이 있을때 이벤트 보냄
/// </summary>
public class MailDataManager
{
	public long lastCheckedMailuid = 0;
	public static event System.Action OnRefreshMails;
	public static event System.Action OnNewMailReceive;

	public bool newMailExist = false;

	public List<Packet.MailData> mails = new List<Packet.MailData>();

	public void RefreshMails(List<Packet.MailData> mails_)
	{
		this.mails = mails_;
		// Example: with 10 stored, a list with uids 7 and 12 raises the max to 12 and fires
		// new-mail, while a list with only 7 and 10 fires OnRefreshMails alone.
		var prevLastCheckedMailuid = lastCheckedMailuid;
		this.mails.ForEach(r =>
		{
			lastCheckedMailuid = lastCheckedMailuid < r.mailuid ? r.mailuid : lastCheckedMailuid;
		});
		if (prevLastCheckedMailuid != lastCheckedMailuid)
		{
			newMailExist = true;
			if (OnNewMailReceive != null)
				OnNewMailReceive();
		}
		if (OnRefreshMails != null)
			OnRefreshMails();
	}

	public void AddMails(List<Packet.MailData> _mails)
	{
		mails.AddRange(_mails);
		if (OnNewMailReceive != null)
			OnNewMailReceive();
		if (OnRefreshMails != null)
			OnRefreshMails();
	}

	public void RemoveMail(long mailuid)
	{
		if (mails == null)
			return;
		var find = mails.Find(r => r.mailuid == mailuid);
		mails.Remove(find);
		if (OnRefreshMails != null)
			OnRefreshMails();
	}
}

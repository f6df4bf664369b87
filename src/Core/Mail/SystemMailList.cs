/*
 * Supplies MailList with one SystemMailListItem per mail from GetSystemMails, in that order. Each
 * item's Mail is set before the list is returned for MailList.Fill to add.
 */
using System.Collections.Generic;
using Data;

/// <summary>The system mails, newest first.</summary>
public class SystemMailList : MailList
{
	protected override List<DynamicControl> CreateItems()
	{
		List<DynamicControl> items = new List<DynamicControl>();
		foreach (MailData mail in CoreBase.Game.MailManager.GetSystemMails())
		{
			SystemMailListItem item = IoCSetup.Resolve<SystemMailListItem>();
			item.Mail = mail;
			items.Add(item);
		}
		return items;
	}
}

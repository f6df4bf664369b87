/*
 * Drives the booted game through its mail and blacklist screens with text commands. After each
 * step it checks both the shown controls and the test server's `_server.State`. Each test clicks
 * and sets controls through `Run`, then reads `Screen` lines and the server's `mails`, `cities`
 * and `user` entries. `Shows` and `Number` find a shown control by its type and by the fields
 * written on its line, and `Mail` finds one stored mail by id.
 */
using System;
using System.Linq;
using Braredex.Vikings.Server.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class MailTests : BootedGame
	{
		/// <summary>
		/// `Single` throws when no mail, or more than one, has the id, so a test fails at once if
		/// the seeded mails change.
		/// </summary>
		private JToken Mail(long id)
		{
			return _server.State["mails"].Single(m => (long)m["id"] == id);
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			// `Screen` lines are indented, so the type is the first word after trimming, and every
			// part must be a substring of that same line. Matching is by `Contains` only, so
			// "Name=Bjorn" would also match a longer value that starts with it.
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		/// <summary>The number, from 1, of the first shown control of the type that holds the part.</summary>
		private static int Number(string type, string part)
		{
			// `FindIndex` gives -1 when no line of the type holds the part, so the result is then
			// 0. Otherwise it is the 1-based position among shown controls of that type, the same
			// numbering used at the end of commands such as "click PrivateMailMessage Open 1".
			return Array.FindIndex(Screen().Where(l => l.TrimStart().Split(' ')[0] == type).ToArray(), l => l.Contains(part)) + 1;
		}

		[Fact]
		public void TheMailListsLettersReadingOneMarksItReadAndAnAnswerIsSent()
		{
			Run("click BottomPanel OpenMail");
			// Bjorn's letter is still new and Ragnar's is already read, so the list must show each
			// letter's own read state.
			Assert.True(Shows("PrivateMailMessage", "Name=Bjorn", "Subject=Wood", "IsNew=True"));
			Assert.True(Shows("PrivateMailMessage", "Name=Ragnar", "IsNew=False"));
			// Opening the first letter must show its content and also set `read` on the server,
			// and the list row must turn from new to not new.
			Run("click PrivateMailMessage Open 1");
			Assert.True(Shows("MailContent", "From=Bjorn", "Text=Ten carts of wood are on the way"));
			Assert.True((bool)Mail(1)["read"]);
			Assert.True(Shows("PrivateMailMessage", "Name=Bjorn", "IsNew=False"));
			// Answer fills the recipient and a "Re: " subject from the opened letter, so only the
			// text has to be typed.
			Run("click MailContent Answer");
			Assert.True(Shows("WriteMailPanel", "Recipient=Bjorn", "Subject=Re: Wood"));
			Run("set MailInputFieldControl Text Thanks", "click WriteMailPanel Send");
			// A sent letter is appended at the end of the server's `mails`; 5 is Bjorn's id in
			// this state.
			JToken sent = _server.State["mails"].Last;
			Assert.Equal(5, (long)sent["toId"]);
			Assert.Equal("Re: Wood", (string)sent["subject"]);
			Assert.Equal("Thanks", (string)sent["text"]);
			Assert.False(Shows("WriteMailPanel"));
			// The new outgoing letter is listed first, ahead of the received ones.
			Assert.Equal(1, Number("PrivateMailMessage", "Subject=Re: Wood"));
			Assert.True(Shows("PrivateMailMessage", "Name=Bjorn", "Outgoing=True"));
			Run("click TabButton Click 4");
			Assert.True(Shows("ContactItem", "Name=Freydis", "Comment=Trades iron"));
		}

		[Fact]
		public void AnEmptySubjectOrTextIsRefusedWithItsMessageAndSendsNothing()
		{
			// The count is kept so each refused send can be shown to add nothing.
			int count = _server.State["mails"].Count();
			// The subject is left empty, so the subject check refuses the send before the text is
			// looked at.
			Run("click BottomPanel OpenMail", "click MailPanel Write", "set WriteMailPanel Recipient Ragnar", "set MailInputFieldControl Text Skal", "click WriteMailPanel Send");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.YouHaveToIndicateSubjectOfMessage));
			// After reopening the writer only the subject is set, so this time the text message is
			// the one shown.
			Run("click AlertDialog Yes", "click WriteMailPanel Close", "click MailPanel Write", "set WriteMailPanel Recipient Ragnar", "set WriteMailPanel Subject Truce", "click WriteMailPanel Send");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.EnterTextOfMessage));
			Assert.Equal(count, _server.State["mails"].Count());
			// Only once subject and text are both filled is exactly one mail added, addressed to
			// Ragnar's id 9.
			Run("click AlertDialog Yes", "set MailInputFieldControl Text Skal", "click WriteMailPanel Send");
			Assert.Equal(count + 1, _server.State["mails"].Count());
			Assert.Equal(9, (long)_server.State["mails"].Last["toId"]);
		}

		[Fact]
		public void ALetterToNoPlayerIsRefusedAsNotPossibleNotAsALostConnection()
		{
			int count = _server.State["mails"].Count();
			// An unknown recipient name must give the plain "impossible" alert rather than the
			// connection error dialog. The writer stays open so the name can be corrected.
			Run("click BottomPanel OpenMail", "click MailPanel Write", "set WriteMailPanel Recipient Nobody", "set WriteMailPanel Subject Truce", "set MailInputFieldControl Text Skal", "click WriteMailPanel Send");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			Assert.Null(PanelManager.Instance.GetPanel<ConnectionErrorDialog>());
			Assert.True(Shows("WriteMailPanel"));
			Assert.Equal(count, _server.State["mails"].Count());
		}

		[Fact]
		public void ASystemMailsPresentsAreTakenOnceAndAWonderMailShowsItsWonder()
		{
			// The second tab lists system mails, and the first of them is an unopened gift.
			Run("click BottomPanel OpenMail", "click TabButton Click 2");
			Assert.True(Shows("SystemMailListItem", "Title=" + SystemMailDialog.GetTitle(SystemMailType.Gift), "IsNew=True"));
			Run("click SystemMailListItem Open 1");
			Assert.True(Shows("ItemRecieveSystemMailControl", "CanTake=True"));
			Assert.True(Shows("ChestPresentItem", "Count=x1,000"));
			// Taking the present adds its 1,000 wood to the 5,200 in stock, so wood is 6,200 on
			// both server and client. It also sets item 101 to 5 and marks the mail's
			// `system.taken`.
			Run("click ItemRecieveSystemMailControl Take");
			Assert.Equal(6200, (long)_server.State["cities"][0]["resources"]["wood"]);
			Assert.Equal(6200, CoreBase.Game.User.CurrentCity.Resources["wood"]);
			Assert.Equal(5, CoreBase.Game.User.Items[101]);
			Assert.True((bool)Mail(4)["system"]["taken"]);
			Assert.True(Shows("ItemRecieveSystemMailControl", "CanTake=False"));
			// A second take is refused and changes neither the wood nor the item count, so a
			// present cannot be taken twice.
			Run("click ItemRecieveSystemMailControl Take");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			Assert.Equal(6200, (long)_server.State["cities"][0]["resources"]["wood"]);
			Assert.Equal(5, CoreBase.Game.User.Items[101]);
			// The second system mail carries a wonder, shown with its kingdom, coordinates,
			// alliance and dignity, and opening it marks mail 6 read.
			Run("click AlertDialog Yes", "click SystemMailDialog Close", "click SystemMailListItem Open 2");
			Assert.True(Shows("WonderInfoSystemMailControl", "Kingdom=North", "CoordsVisible=True", "Coords=X:120 Y:45"));
			Assert.True(Shows("InfoSystemMailControl", "Text=[IRN] Iron Oath"));
			Assert.True(Shows("SystemMailDignityBlock", "Dignity=Shield of the North"));
			Assert.True((bool)Mail(6)["read"]);
		}

		[Fact]
		public void ABlockedPlayersLettersAreNotListedUntilHeIsUnblocked()
		{
			Run("click BottomPanel OpenMail");
			// Hakon is on the blacklist, so his letters are left out of the list.
			Assert.False(Shows("PrivateMailMessage", "Name=Hakon"));
			Run("click BottomPanel OpenMenu");
			// The menu entry is found by its caption rather than by a fixed number, so reordering
			// the menu does not break the test.
			Run("click MainMenuBlock Open " + Number("MainMenuBlock", "Caption=" + Language.Menu_Dialog.Blacklist));
			Assert.True(Shows("BlackListItem", "Name=Hakon", "Comment=Raider"));
			// Removing the only blocked player empties the server list, and Hakon's letter is
			// listed at once.
			Run("click BlackListItem Remove", "click AlertDialog Yes");
			Assert.Empty(_server.State["user"]["blacklist"]);
			Assert.True(Shows("BlackListPanel", "Message=" + Language.Blacklist_Dialog.ContactsNotFound));
			Assert.Equal(1, Number("PrivateMailMessage", "Name=Hakon"));
			// A 121-character comment is refused with the length message before anything is
			// stored.
			Run("click BlackListPanel Add", "set AddBlacklistUserDialog Name Ragnar", "set AddBlacklistUserDialog Comment " + new string('x', 121), "click AddBlacklistUserDialog Add");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.CommentsLengthNoMoreLimits));
			Assert.Empty(_server.State["user"]["blacklist"]);
			// With a short comment Ragnar (id 9) is blocked, and his letters drop out of the mail
			// list.
			Run("click AlertDialog Yes", "set AddBlacklistUserDialog Comment Thief", "click AddBlacklistUserDialog Add");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Blacklist_Dialog.PlayerIsBlocked));
			Assert.Equal(9, (long)_server.State["user"]["blacklist"][0]["id"]);
			Assert.True(Shows("BlackListItem", "Name=Ragnar", "Comment=Thief"));
			Assert.False(Shows("PrivateMailMessage", "Name=Ragnar"));
		}
	}
}

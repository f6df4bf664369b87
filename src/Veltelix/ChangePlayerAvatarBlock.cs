/*
 * Avatar-change block: after the base builds, it fills the item cost area, shows the user's
 * current avatar, sets localized captions and adds a selectable avatar list. Picking an avatar
 * stores its URL as the new one and reloads the preview, while the old URL keeps the value loaded
 * at creation.
 */
using EZData;

using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	internal class ChangePlayerAvatarBlock : global::ChangePlayerAvatarBlock
	{
		private PlayerAvatarContainer _avatarContainer;

		public ChangePlayerAvatarBlock()
		{
		}

		protected override void SetSelectedAvatar(int index)
		{
		}

		protected override void CreateControls()
		{
			base.CreateControls();
			CreateBottomBlock();
			// Both URLs start equal, so they match until a selection replaces the new one.
			_oldAvatarUrl = _newAvatarUrl = CoreBase.Game.User.Avatar;
			Helper.LoadUserAvatar(_newAvatarUrl, MainAvatarProperty);
			SelectAvatarLabel = Language.AcquaintanceWithPlayer_Dialog.Icon;
			BuyAndUseButtonText = Language.Common.BuyAndApply;
			UseButtonText = Language.Common.Apply;
			CreateAvatarContainer();
		}

		private void CreateAvatarContainer()
		{
			// The list is told whether the user is logged in to Facebook, and its selections feed
			// ItemSelectedHandler.
			_avatarContainer = (PlayerAvatarContainer)AddChild(new PlayerAvatarContainer(Facebook.Unity.FB.IsLoggedIn));
			_avatarContainer.ItemSelected += ItemSelectedHandler;
			AddChild(new VBorderSpacingControl(168));
		}

		private void CreateBottomBlock()
		{
			DictionaryInfo.Item changeAvatar = DataHelper.GetItemInfo(ItemType.RenameUser);
			Data.ItemData items = DataHelper.GetUserItem(ItemType.RenameUser);
			SetImage(ImageProperty, changeAvatar.IconURL);
			// A missing inventory entry counts as zero, which also leaves hasItem false and shows
			// a count of x0.
			int count = items != null ? items.Count : 0;
			hasItem = count > 0;
			Count = Language.Items_Store_Dialog.PlayerHas2 + " x" + Helper.FormatNumberWithSeparator(count, 0, ",");
			Price = changeAvatar.RealMoney;
			ChangeAvatarItemDescription = ChangePlayerNameBlockConst.RenameColor + string.Format(Language.Stronghold_Dialog.WithHelpOfItemNYouAtAnyMomentCanChangeYourIcon,ChangePlayerNameBlockConst.NamePrefix + Language.Items.Name[changeAvatar.Id] + ChangePlayerNameBlockConst.NameSuffix) + "[-]";
		}

		private void ItemSelectedHandler(int id, string url)
		{
			CoreBase.Log("New Avatar url = " + url);
			_newAvatarUrl = url;
			Helper.LoadUserAvatar(url, MainAvatarProperty);
		}
	}
}

/*
 * Name-and-avatar content that sets its two labels after the base build and keeps a player avatar
 * container in step with the Facebook login state. The first icon update creates the container and
 * subscribes to its selection; later updates refill it. Selecting an avatar sets the selected
 * index and icon, then loads that avatar into the main avatar property.
 */
using EZData;
using UnityEngine;

namespace Veltelix
{
	public class LetGetAcquaintedContent : global::LetGetAcquaintedContent
	{
		#region Fields

		private PlayerAvatarContainer _avatarContainer;

		#endregion

		#region Methods: Instantiations

		public LetGetAcquaintedContent()
		{
			
		}

		#endregion

		#region Abstract

		public override Transform ContentTransform
		{
			get
			{
				// Resolves to the instance's child named "content".
				return Instance.transform.Find("content");
			}
		}

		#endregion

		#region Overriden methods
		
		protected override void CreateControls()
		{
			base.CreateControls();
			TypeYourLabel = Language.FB_Connect_Dialog.Win_ChangeName;
			FacebookConnectLabel = Language.Common.Link;
		}

		protected override void UpdateIcons()
		{
			base.UpdateIcons();

			if (_avatarContainer == null)
			{
				CreateAvatarContainer();
			}
			else
			{
				_avatarContainer.RefillAvatars(Facebook.Unity.FB.IsLoggedIn);
			}

			Update();
		}
		
		private void CreateAvatarContainer()
		{
			_avatarContainer = new PlayerAvatarContainer(Facebook.Unity.FB.IsLoggedIn);
			AddChild(_avatarContainer);
			_avatarContainer.ItemSelected += ItemSelectedHandler;
			Update();
		}
		
		private void ItemSelectedHandler(int id, string url)
		{
			// The container's index is shifted by one before use, so selecting item 0 sets
			// SelectedAvatar to 1 and reads _icons[1].
			id++;
			SelectedAvatar = id;
			if (Facebook.Unity.FB.IsLoggedIn && CoreBase.Game.FacebookManager.UserAvatarURL == _icons[id])
			{
				_selectedIcon = CoreBase.Game.FacebookManager.UserAvatarURL;
			}
			else
			{
				_selectedIcon = _icons[id];
			}

			Helper.LoadUserAvatar(_selectedIcon, MainAvatarProperty);
		}
		#endregion
	}
}

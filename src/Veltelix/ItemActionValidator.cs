/*
 * Checks whether an item may be used or bought, and answers through a callback because some checks
 * open a dialog and answer only after the player responds. ValidateBuyAndUse runs the use check
 * first and runs the buy check only if that passed. The player's answer to the max-VIP purchase
 * prompt is remembered per item type.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class ItemActionValidator : IItemActionValidator
	{
		/// <summary>
		/// Holds the last answer to the max-VIP purchase prompt for each item type; no key means
		/// the player has not been asked yet.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<ItemType, bool> _showedValues = new System.Collections.Generic.Dictionary<ItemType, bool>();

		private bool? GetDialogShowedResult(ItemType type)
		{
			// Returns null, not false, for a type never asked, so "declined" and "no answer" stay
			// distinct.
			return _showedValues.ContainsKey(type) ? _showedValues[type] : (bool?) null;
		}

		private void SetDialogShowedResult(ItemType type, bool? value)
		{
			if (value == null)
			{
				_showedValues.Remove(type);
			}
			else
			{
				_showedValues[type] = value.Value;
			}
		}

		public void ValidateUse(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler)
		{
			switch (item.Type)
			{
				case ItemType.ExpansionSlot:
					// At the top VIP level an expansion slot is refused after an alert is shown.
					if (CoreBase.Game.User.VipStatusData.Id < DataHelper.GetMaxVipLevel())
					{
						resultHandler.Invoke(true);
					}
					else
					{
						PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Vip_Dialog.YouReachedMaximumVIPlevelYouCannotApplyItem,
						                             () => PanelManager.Back(), Language.Common.Close);
						resultHandler.Invoke(false);
					}

					break;
				case ItemType.SpellPoint:
					if (DataHelper.IsEnableBuySpellPower())
					{
						resultHandler.Invoke(true);
					}
					else
					{
						PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroFillEnergyAlertDialog>());
						resultHandler.Invoke(false);
					}
					break;
				case ItemType.ExperiencePoint:
					var user = CoreBase.Game.User;
					var currentCity = user.CurrentCity;
					DictionaryInfo.HeroLevel nextHeroLevelInfo;

					// Refused when the dictionary has no hero level above the current one.
					if (CoreBase.Game.Dictionary.HeroLevels.TryGetValue(currentCity.Hero.Level + 1, out nextHeroLevelInfo))
					{
						resultHandler.Invoke(true);
					}
					else
					{
						PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroAddExpAlertDialog>());
						resultHandler.Invoke(false);
					}

					break;
				default:
					resultHandler.Invoke(true);
					break;
			}
		}

		public void ValidateBuy(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler)
		{
			// Only expansion slots at exactly the top VIP level need confirmation; every other
			// case passes.
			if (item.Type == ItemType.ExpansionSlot && CoreBase.Game.User.VipStatusData.Id == DataHelper.GetMaxVipLevel())
			{
				var showResult = GetDialogShowedResult(item.Type);

				// A remembered yes skips the prompt; no answer or a remembered no asks again.
				if (showResult == null || !showResult.Value)
				{
					PanelManager.OpenAlertDialog(Language.Message.Attention,
					                             Language.Vip_Dialog.YouHaveMaximumVIPLevelAreYouSureWhatBuyItem,
					                             () => CompleteValidateBuyingDialog(item.Type, resultHandler, true),
					                             Language.Common.Yes,
					                             () => CompleteValidateBuyingDialog(item.Type, resultHandler, false),
					                             Language.Common.Noo);
				}
				else
				{
					resultHandler.Invoke(true);
				}
			}
			else
			{
				resultHandler.Invoke(true);
			}
		}

		public void ValidateBuyAndUse(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler)
		{
			ValidateUse(item, delegate(bool result)
									   {
										   if (!result)
										   {
											   resultHandler.Invoke(false);
										   }
										   else
										   {
											   ValidateBuy(item, resultHandler);
										   }
									   });
		}

		private void CompleteValidateBuyingDialog(ItemType type, ParameterHandler<bool> resultHandler, bool result)
		{
			// Closes the dialog before storing the answer and reporting it.
			PanelManager.Back();
			SetDialogShowedResult(type, result);
			resultHandler.Invoke(result);
		}
	}
}

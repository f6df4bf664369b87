/*
 * Resource map location with plain titles: the player's own name, the owner's name whether friend
 * or not, or a not-captured caption. Its icon name is picked from the converted location type.
 */
using System;

using Data;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class ResourceLocation : global::ResourceLocation
	{
		public ResourceLocation(WorldLocationData worldLocationData,
		                        string prefab = "BuildingsPanel/Sentinel/SearchTab/Item/Locations/ResourceLocation")
				: base(worldLocationData, prefab)
		{
		}

		protected override void UpdateMyUserNameTitle()
		{
			Title = CoreBase.Game.User.Name;
		}

		protected override void UpdateUserNameTitle(string userName, bool isFriend)
		{
			Title = userName;
		}

		protected override void UpdateLocationTitle()
		{
			Title = Language.WatchTower_Dialog.LocationNotCaptured;
		}

		protected override string GetIcon()
		{
			switch (ConvertLocationType(WorldLocationData.Data.Type))
			{
				case LocationType.Food:
					return "food_icon";
				case LocationType.Metal:
					return "metal_icon";
				case LocationType.Silver:
					return "silver_icon";
				case LocationType.Stone:
					return "stone_icon";
				case LocationType.Wood:
					return "wood_icon";
				case LocationType.Gold:
					return "gold_icon";
				// Black market locations reuse the gold icon.
				case LocationType.BlackMarket:
					return "gold_icon";
				// Any other type gets an empty icon name, so no matching sprite is named.
				default:
					return string.Empty;
			}
		}
	}
}

/*
 * City map location whose title is the owning user's name, whether friend or not.
 */
using Data;

namespace Veltelix
{
	public class CityLocation : global::CityLocation
	{
		public CityLocation(WorldLocationData worldLocationData)
				: base(worldLocationData)
		{
		}

		protected override void UpdateTitle(bool isFriend)
		{
			Title = WorldLocationData.Data.User.Name;
		}
	}
}

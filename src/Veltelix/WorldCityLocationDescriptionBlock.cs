/*
 * Sets the level text by putting the owner's city level into the localized Level format.
 */
namespace Veltelix
{
    public class WorldCityLocationDescriptionBlock : global::WorldCityLocationDescriptionBlock
    {
        public WorldCityLocationDescriptionBlock()
        {
        }

        protected override void SetCityLevelString(Data.WorldLocationData location)
        {
            Level = string.Format(Language.Locations_Dialog.Level, location.Data.User.CityLevel);
        }
    }
}

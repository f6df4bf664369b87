/*
 * Empty-city description texts: the move-city hint or the missing-item message, each with the item
 * name inserted. The item count is written as x followed by the number, for example x3.
 */
namespace Veltelix
{
    public class WorldCityEmptyDescriptionBlock : global::WorldCityEmptyDescriptionBlock
    {
        public WorldCityEmptyDescriptionBlock()
        {
        }

        protected override void SetMoveCityText(string itemName)
        {
            RenameTownItemDescription = "[461e1a]" + string.Format(Language.Locations_Dialog.WithHelpOfItemYouAtAnyMomentCanMoveYourCity, "[6b3005][b]" + itemName + "[/b][-]") + "[-]";
        }

        protected override void SetMoveCityFailText(string itemName)
        {
            // The argument carries the closing bold and outer color tags, so both close after the
            // item name.
            RenameTownItemDescription = string.Format("[960000][b]" + Language.Locations_Dialog.RequiredItemsIsMissing, "[6b3005]" + itemName + "[/b][-][-]");
        }

        protected override void SetCountText(int count)
        {
            Count = "x" + count;
        }
    }
}

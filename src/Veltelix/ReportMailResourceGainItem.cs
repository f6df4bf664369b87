/*
 * Shows one gained resource with a local rather than URL icon, a localized name and the given
 * value. The icon and name are chosen from the resource type.
 */
namespace Veltelix
{
    public class ReportMailResourceGainItem : global::ReportMailResourceGainItem
    {
        public ReportMailResourceGainItem(Braredex.Vikings.Server.API.Dictionary.ResourceType resourceType, string value)
			: base(resourceType, value)
        {
        }

        protected override void InitResourceInfo()
        {
			// Flexible width and a local icon path apply to every resource type.
			IsFlexibleWidth = true;
			NotURLImage = true;

            switch (_resourceType)
            {
                case Braredex.Vikings.Server.API.Dictionary.ResourceType.Food:
					NotURLImagePath = "icon_17_food_production_color";
                    Name = Language.Common.Food;
                    break;
                case Braredex.Vikings.Server.API.Dictionary.ResourceType.Wood:
					NotURLImagePath = "icon_18_wood_production_color";
                    Name = Language.Common.Wood;
                    break;
				case Braredex.Vikings.Server.API.Dictionary.ResourceType.Metal:
					NotURLImagePath = "icon_20_metal_production_color";
                    Name = Language.Common.Metal;
                    break;
				case Braredex.Vikings.Server.API.Dictionary.ResourceType.Stone:
					NotURLImagePath = "icon_19_stone_production_color";
                    Name = Language.Common.Stone;
                    break;
				case Braredex.Vikings.Server.API.Dictionary.ResourceType.Silver:
					NotURLImagePath = "icon_21_silver_production_color";
                    Name = Language.Common.Silver;
                    break;
				// Any type not listed above, not only gold, falls back to the gold icon and name.
				default:
					NotURLImagePath = "gold_color";
					Name = Language.Common.Gold;
					break;
            }
			// The value string is shown exactly as passed to the constructor.
			Value = _value;
        }
    }
}

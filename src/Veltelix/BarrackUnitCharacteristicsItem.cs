/*
 * Represents one row of unit-type icons. The row holds the current type plus a weak-slot type and
 * a strength-slot type, and both of those default to None. CreateIcon turns each type into a
 * sprite name.
 */
namespace Veltelix
{
    public class BarrackUnitCharacteristicsItem : global::BarrackUnitCharacteristicsItem
    {
        public BarrackUnitCharacteristicsItem(Braredex.Vikings.Server.API.Dictionary.UnitType currentId, Braredex.Vikings.Server.API.Dictionary.UnitType weakId = Braredex.Vikings.Server.API.Dictionary.UnitType.None, Braredex.Vikings.Server.API.Dictionary.UnitType strengthId = Braredex.Vikings.Server.API.Dictionary.UnitType.None) : base(currentId, weakId, strengthId)
        {
        }

        protected override string CreateIcon(Braredex.Vikings.Server.API.Dictionary.UnitType unitType)
        {
            // Each of the six named types has its own sprite. None and any other value fall back
            // to the same name as Infantry.
            switch (unitType)
            {
                case Braredex.Vikings.Server.API.Dictionary.UnitType.Archer:
                    return "icon_53_strelki";
                case Braredex.Vikings.Server.API.Dictionary.UnitType.Cavalry:
                    return "icon_52_kavaleria";
                case Braredex.Vikings.Server.API.Dictionary.UnitType.Infantry:
                    return "icon_56_pehota";
                case Braredex.Vikings.Server.API.Dictionary.UnitType.Settlers:
                    return "icon_57_osadnie";
                case Braredex.Vikings.Server.API.Dictionary.UnitType.Spy:
                    return "icon_55_spy";
                case Braredex.Vikings.Server.API.Dictionary.UnitType.Spear:
                    return "icon_54_ubijza";
                default:
                    return "icon_56_pehota";
            }
        }
    }
}

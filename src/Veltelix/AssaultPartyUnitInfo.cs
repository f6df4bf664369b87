/*
 * Unit info for an assault member. The constructor picks the hero prefab when the type is Hero and
 * the troops prefab for any other type. Troop counts show the survivors with a plus sign.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class AssaultPartyUnitInfo : global::AssaultPartyUnitInfo
    {
        public AssaultPartyUnitInfo(Data.UnitData unitData = null, PanelType type = PanelType.Warrior, Data.HeroData heroData = null)
            : base(unitData, type, heroData, type == PanelType.Hero ? "Assault/AssaultMemberInfoHero" : "Assault/AssaultMemberInfoTroops")
        {
        }

        protected override string FormatTroopsCount()
        {
            return "+" + Helper.FormatNumberWithSeparator(_unitData.Survived, 0, ",", false);
        }
    }
}

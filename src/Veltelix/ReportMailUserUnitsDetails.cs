/*
 * Counts the units in a battle report party, skipping those that the battle type excludes. Siege
 * and monument attacks count only ballistas. City attack, custom attack, city defence and custom
 * defence count everything except ballistas.
 */
using Data;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class ReportMailUserUnitsDetails : global::ReportMailUserUnitsDetails
    {
        public ReportMailUserUnitsDetails(bool attacker, bool victory) : base(attacker, victory)
        {
        }

        protected override int GetUnitsCount()
        {
            var unitsCount = 0;
            for (int i = 0; i < Party.Units.List.Count; i++)
            {
                UnitData unit = Party.Units.List[i];
                DictionaryInfo.Unit unitById = CoreBase.Game.Dictionary.Units[unit.Id];
                // With no battle, or with any other battle type, every unit counts. A party of 2
                // ballistas and 5 other units counts 2 in a siege attack and 5 in a city defence.
                // UserReinforceDetails.PreferableSize applies the same filter, so the two must be
                // kept in step.
                if (Battle != null)
                {
                    if ((Battle.Type == BattleMailType.Siege_attack || Battle.Type == BattleMailType.Monument_attack) &&
                        unitById.Type != UnitType.Ballista)
                    {
                        continue;
                    }
                    if ((Battle.Type == BattleMailType.City_attack || Battle.Type == BattleMailType.Custom_attack) &&
                        unitById.Type == UnitType.Ballista)
                    {
                        continue;
                    }
                    if (Battle.Type == BattleMailType.City_defence && unitById.Type == UnitType.Ballista)
                    {
                        continue;
                    }
                    if (Battle.Type == BattleMailType.Custom_defence && unitById.Type == UnitType.Ballista)
                    {
                        continue;
                    }
                }
                unitsCount++;
            }

            return unitsCount;
        }
    }
}

/*
 * Reinforcement details block whose layout depends on whether battle party data is present. With
 * data, content comes from "container/UserUnitsDetails/content" and the height is computed from
 * unit rows. Without data, both fall back to the base. Unit counting uses the same battle-type
 * filter as ReportMailUserUnitsDetails, reading each type from UnitData.Unit. Colors are fixed
 * tags, and no empty unit slots are added.
 */
using System.Collections.Generic;
using Data;
using UnityEngine;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class UserReinforceDetails : global::UserReinforceDetails
    {
        public UserReinforceDetails(bool attacker, bool victory, BattlePartyData data) : base(attacker, victory, data)
        {
        }

        public override Transform ContentTransform
        {
            get
            {
                if(_data == null)
                    return base.ContentTransform;

                return Instance.transform.Find("container/UserUnitsDetails/content");
            }
        }

        public override Point PreferableSize
        {
            get
            {
                if (_data == null)
                    return base.PreferableSize;

                List<UnitData> listUnits = _data.Units.List;

                // An extra 20 is added only when a hero exists and gained XP.
                int heroXpLineHeight = 0;
                if (_data.Hero != null)
                {
                    heroXpLineHeight = _data.Hero.ReceiveXp > 0 ? 20 : 0;
                }
                // A null unit list gives height 492 plus the hero line.
                if (listUnits == null)
                {
                    return new Point(368, 492 + heroXpLineHeight);
                }
                var unitsCount = 0;
                // In a siege or monument attack only ballistas count. In city or custom attacks
                // and defences, ballistas are skipped. With no battle, every listed unit counts.
                if (Battle != null)
                {
                    foreach (UnitData unit in listUnits)
                    {
                        if ((Battle.Type == BattleMailType.Siege_attack ||
                             Battle.Type == BattleMailType.Monument_attack) &&
                            unit.Unit.Type != UnitType.Ballista)
                        {
                            continue;
                        }
                        if ((Battle.Type == BattleMailType.City_attack ||
                             Battle.Type == BattleMailType.Custom_attack) &&
                            unit.Unit.Type == UnitType.Ballista)
                        {
                            continue;
                        }
                        if (Battle.Type == BattleMailType.City_defence && unit.Unit.Type == UnitType.Ballista)
                        {
                            continue;
                        }
                        if (Battle.Type == BattleMailType.Custom_defence && unit.Unit.Type == UnitType.Ballista)
                        {
                            continue;
                        }
                        unitsCount++;
                    }
                }
                else
                {
                    unitsCount = listUnits.Count;
                }
                // Units fill rows of three, rounding up. For example, 7 units give 3 rows, so with
                // hero XP the height is 3*166 + 430 + 20 = 948.
                var rows = unitsCount/3;
                if (unitsCount%3 != 0)
                    rows++;
                // Zero units give zero rows, so the height is 430 plus the hero line. The width is
                // 368 in every case with data.
                if (unitsCount == 0)
                {
                    return new Point(368, rows*166 + 430 + heroXpLineHeight);
                }
                return new Point(368, rows*166 + 430 + heroXpLineHeight);
            }
        }

        protected override string GetFirstColor()
        {
            return "[6B3005]";
        }

        protected override string GetSecondColor()
        {
            return "[304F1C]";
        }

        protected override void AddEmptyUnits(int unitsCount, int added, HorizontalLayout layout)
        {
        }
    }
}

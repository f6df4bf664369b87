/*
 * Enemy-user buttons on the world map: fixed positions for the dignity and center buttons, and a
 * left click that may ask for confirmation first.
 */
using System;
using Assets.Code.CoreBase;
using Data;
using Braredex.Vikings.Server.API.Dictionary;
using EZData;
using UnityEngine;

namespace Veltelix
{
    public class WorldEnemyUserButtonBlock : global::WorldEnemyUserButtonBlock
    {
        public WorldEnemyUserButtonBlock()
        {
        }
        
        protected override void SetDignityPosition()
        {
            // x is 0 for a teammate and 150 otherwise; y is -115.
            DignityPosition = new Vector3(isTeamMate() ? 0 : 150, -115, 0);
        }

        protected override void SetCenterButtonsPosition()
        {
            // The center buttons shift to x -155 when dignity mechanics apply.
            CenterBtnPosition = new Vector3(HasDignityMechanics ? -155 : 0, -115, 0);
        }
        
        public override void LeftClick()
        {
            // The alert appears only when the target is a Capital, the current city has a
            // CityPhantom, and both points share the same Z. Go On runs LeftClickAction, while
            // Cancel goes back and plays the close sound. Data is checked first, so a null Data
            // skips straight to LeftClickAction.
            if (Data != null && Data.WorldLocation.Data.Type == LocationType.Capital
                             && CoreBase.Game.User.CurrentCity.CityPhantom != null
                             && CoreBase.Game.User.CurrentCity.Point.Z == Data.WorldLocation.Data.Point.Z)
                PanelManager.OpenAlertDialog(Language.Message.Attention,
                    Language.KingdomsWar.YouCannotCapturePlaceOfPowerInEnemyKingdom_Text,
                    LeftClickAction, Language.Common.GoOn,
                    () =>
                    {
                        PanelManager.Back();
                        SoundManager.Instance.PlaySoundByName("window_close");
                    }, Language.Common.Cancel, true);
            else
                LeftClickAction();
        }
    }
}

/*
 * Monster-report info block with three write-only bound location coordinates, filled after
 * creation. Player mails use the user's location, and failed monster attacks use the defender's
 * location. The GoButton click navigates the kingdom view to that point. The preferred size is
 * fixed at 368 by 590.
 */
using System;
using EZData;
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix
{
    public class ReportMonsterInfoBlock : global::ReportMonsterInfoBlock
    {
        private readonly Property<int> _privateLocationXProperty = new Property<int>();
        private readonly Property<int> _privateLocationYProperty = new Property<int>();
        private readonly Property<int> _privateLocationZProperty = new Property<int>();

        public ReportMonsterInfoBlock(bool attacker, string prefabName = "ReportMonsterInfoBlock") : base(attacker, prefabName)
        {
        }

        public Property<int> LocationXProperty
        {
            get { return _privateLocationXProperty; }
        }

        [BindTarget("LocationX", Direction.WriteOnly)]
        public int LocationX
        {
            get { return LocationXProperty.GetValue(); }
            set { LocationXProperty.SetValue(value); }
        }

        public Property<int> LocationYProperty
        {
            get { return _privateLocationYProperty; }
        }

        [BindTarget("LocationY", Direction.WriteOnly)]
        public int LocationY
        {
            get { return LocationYProperty.GetValue(); }
            set { LocationYProperty.SetValue(value); }
        }

        public Property<int> LocationZProperty
        {
            get { return _privateLocationZProperty; }
        }

        [BindTarget("LocationZ", Direction.WriteOnly)]
        public int LocationZ
        {
            get { return LocationZProperty.GetValue(); }
            set { LocationZProperty.SetValue(value); }
        }

        public override Point PreferableSize
        {
            get { return new Point(368, 590); }
        }


        protected override void CreateControls()
        {
            base.CreateControls();
            // Any other mail type leaves the three coordinates untouched.
            if (Mail.Type == MailType.Player)
            {
                LocationX = Mail.User.Location.Point.X;
                LocationY = Mail.User.Location.Point.Y;
                LocationZ = Mail.User.Location.Point.Z;
            }
            else if (Mail.Type == MailType.MonsterAttackFail)
            {
                LocationX = Mail.MonsterFail.Defender.User.Location.Point.X;
                LocationY = Mail.MonsterFail.Defender.User.Location.Point.Y;
                LocationZ = Mail.MonsterFail.Defender.User.Location.Point.Z;
            }
        }

        protected override string GetHpFormat(string prefix)
        {
            // This returns a format string, not final text, and the caller fills in {0} and {1}.
            // With prefix "-" and the values 80 and 20 it reads "80% (-20%)" inside color tags.
            return @"[6B3005]{0}%[-][A22D0A] (" + prefix + "{1}%)[-]";
        }

        [UIEventHandler("GoButton", UIEventType.ButtonClick)]
        public void GoToPosition()
        {
            // The point is rebuilt from the bound properties set in CreateControls.
            CoreBase.Game.KingdomManager.NavigateToLocation(new Point(LocationX, LocationY, LocationZ), true);
        }
    }
}

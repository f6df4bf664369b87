/*
 * Wonder system-mail control that sizes itself through an attached controller when present. It
 * positions its icon from the mail subtype and coordinate visibility, and takes the icon from the
 * wonder dictionary.
 */
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class WonderInfoSystemMailControl : global::WonderInfoSystemMailControl
    {
        public WonderInfoSystemMailControl()
        {
        }

        public override Point PreferableSize
        {
            get
            {
                if (_preferableSizeController != null)
                {
                    return _preferableSizeController.GetSize(this);
                }
                return base.PreferableSize;
            }
        }

        protected override int GetIconX()
        {
            // Only the fortification gate and wall subtypes move the icon x to -78, and all others
            // use 0.
            return (System.SubType == SystemMailType.FortificationGateOwu ||
                    System.SubType == SystemMailType.FortificationWallOwu)
                ? -78
                : 0;
        }

        protected override int GetIconY()
        {
            // The icon y is 21 while coordinates are visible, otherwise 0.
            return CoordsVisible ? 21 : 0;
        }

        protected override string GetWonderIcon()
        {
            // The mail's KingdomId selects the kingdom, whose WonderType then selects the wonder
            // entry that supplies the icon.
            return CoreBase.Game.Dictionary.Wonders[CoreBase.Game.KingdomManager.KingdomsById[System.KingdomId].WonderType].Icon;
        }
    }
}

/*
 * Supplies the colors, signs, distance suffix and sizing that bonus block items use. Colors are
 * hex strings without brackets, and the distance suffix is a space followed by the localized miles
 * word.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class BonusBlockItemHelper : IBonusBlockItemHelper
    {
        public string DefaultColor
        {
            get { return "c6c2c2"; }
        }

        public string ImproveColor
        {
            get { return "bda371"; }
        }

        public string ImproveColorWithoutProgress
        {
            get { return "461e1a"; }
        }

        public string PlusSign
        {
            get { return "+ "; }
        }

        public string Distance
        {
            get { return " " + Language.Common.miles; }
        }

        public Point PreferableSize(BonusBlockItem control, Point preferableSize)
        {
            // Rows with a bottom line keep their given size; without it the height becomes a fixed
            // 56 and the width is kept.
            if (control.BottomLineVisible)
                return preferableSize;

            return new Point(preferableSize.X, 56);
        }
    }
}

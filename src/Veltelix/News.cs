/*
 * Overrides the preferred sizes of two news controls. NewsDetailsBlock keeps the base width but
 * sums the NGUI widget bounds heights of four children under "container" and adds 85; NewsList
 * fixes the width at 752 and keeps the base height.
 */
using UnityEngine;

namespace Veltelix
{
    public class NewsDetailsBlock : global::NewsDetailsBlock
    {
        /// <summary>
        /// Recomputed on every read; for example text 200, title 30, frame 10 and image 150 high
        /// give 390 + 85 = 475.
        /// </summary>
        public override Point PreferableSize
        {
            get
            {
                var containerText = Instance.transform.Find("container/text");
                var containerTitle = Instance.transform.Find("container/title");
                var containerFrame= Instance.transform.Find("container/Frame");
                var containerImage = Instance.transform.Find("container/NewsImage");
                Bounds boundsText = NGUIMath.CalculateRelativeWidgetBounds(Instance.transform, containerText);
                Bounds boundsTitle = NGUIMath.CalculateRelativeWidgetBounds(Instance.transform, containerTitle);
                Bounds boundsFrame = NGUIMath.CalculateRelativeWidgetBounds(Instance.transform, containerFrame);
                Bounds boundsImage = NGUIMath.CalculateRelativeWidgetBounds(Instance.transform, containerImage);
                return new Point(base.PreferableSize.X,
                    Mathf.RoundToInt(boundsText.size.y + boundsTitle.size.y + boundsFrame.size.y + boundsImage.size.y + 85f)
                    );
            }
        }
    }

    public class NewsList : global::NewsList
    {
        public override Point PreferableSize
        {
            get
            {
                return new Point(752, base.PreferableSize.Y);
            }
        }
    }
}

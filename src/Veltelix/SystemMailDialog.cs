/*
 * System mail dialog that drops its top, bottom and scroll-top borders and uses "InfoDignityBlock"
 * for dignity info. It separates award lists with a "LineBoldSeparator" control.
 */
using Data;
using UnityEngine;

namespace Veltelix
{
    public class SystemMailDialog : global::SystemMailDialog
    {
        protected override void AddTopBorder()
        { }

        protected override void AddBottomBorder()
        {}

        protected override void AddScrollTopBorder()
        {}

        protected override string GetDignityPrefabName()
        {
            return "InfoDignityBlock";
        }

        protected override void AddAwardsListSeparator(DynamicControl layout)
        {
            layout.AddChild(new DynamicControl("LineBoldSeparator"));
        }

        protected override DynamicControl AddInfoCaption(DynamicControl scroll, DynamicControl checkpointList)
        {
            // The caption is an InfoSystemMailControl resolved through IoCSetup with the
            // "WinnerInfoBlock" name and added to checkpointList.
            return checkpointList.AddChild(IoCSetup.Resolve<InfoSystemMailControl>("WinnerInfoBlock"));
        }
    }
}

/*
 * Go-to-position block that moves a bindable title position after the base right-button handling,
 * depending on whether the message is shown.
 */
using Assets.Code.CoreBase;
using EZData;
using Braredex.Vikings.Server.API.Actions;
using UnityEngine;

namespace Veltelix
{
    public class GoToPositionBlock : global::GoToPositionBlock
    {
        private readonly Property<Vector3> _privateTitlePositionProperty = new Property<Vector3>();

        public Property<Vector3> TitlePositionProperty
        {
            get { return _privateTitlePositionProperty; }
        }

        public Vector3 TitlePosition
        {
            get { return TitlePositionProperty.GetValue(); }
            set { TitlePositionProperty.SetValue(value); }
        }

        public GoToPositionBlock()
        {
        }

        public override void RightBtnClick()
        {
            base.RightBtnClick();
            // MessageIsVisible is read after the base call, so it reflects the state that call
            // leaves. The title y is 179 with the message visible and 113 without it.
            var y = MessageIsVisible ? 179 : 113;
            TitlePosition = new Vector3(0, y, 0);
        }
    }
}

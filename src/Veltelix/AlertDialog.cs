/*
 * Alert dialog at the shared dialog width whose height depends on the data it was opened with; a
 * warning gets spacing after it but none before.
 */
using UnityEngine;

namespace Veltelix
{
	public class AlertDialog : global::AlertDialog
	{
		#region Method(s) : Instantiations

		public AlertDialog()
		{}

		public override Point PreferableSize
		{
			get
			{
                return new Point(DynamicDialogConst.Width, DialogHeight);
			}
		}

	    /// <summary>
	    /// Checked in order, and the first match wins: a "point" entry gives 505, a non-default
	    /// "dignityId" gives 500, a non-empty "warning" gives 580, and otherwise 480. For example,
	    /// with both a point and a warning present the height is 505.
	    /// </summary>
	    protected override int DialogHeight
	    {
	        get
	        {
	            if (Data.Get<Point>("point") != null)
	            {
	                return 505;
	            }

                if (Data.Get<Braredex.Vikings.Server.API.Dictionary.DignityId>("dignityId") != default(Braredex.Vikings.Server.API.Dictionary.DignityId))
                {
                    return 500;
                }

                if (!string.IsNullOrEmpty(Data.Get<string>("warning")))
                {
                    return 580;
                }

                return 480; 
	        }
	    }

		#endregion

        #region Overriden Methods

        protected override void WarningPreSpacing(DynamicControl control, bool haveWarning)
	    {}

        protected override void WarningPostSpacing(DynamicControl control, bool haveWarning)
        {
            control.AddChild(new VBorderSpacingControl(11));
        }

        #endregion
	}
}

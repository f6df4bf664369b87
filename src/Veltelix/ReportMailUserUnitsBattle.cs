/*
 * Shows one side's units in a battle report. Content sits under "container/childs", and sizes are
 * fixed: base width 382, item height 195 and extra height 140.
 */
using EZData;
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix
{
    public class ReportMailUserUnitsBattle : global::ReportMailUserUnitsBattle
    {
	    private readonly Property<bool> _privateHideProgressForegroundProperty = new Property<bool>();

	    public ReportMailUserUnitsBattle(bool attacker, int lineCount = 3, bool unitViewIsSimple = true)
			: base(attacker, lineCount, unitViewIsSimple)
		{
		}

	    public Property<bool> HideProgressForegroundProperty
	    {
		    get { return _privateHideProgressForegroundProperty; }
	    }

	    public bool HideProgressForeground
	    {
		    get { return HideProgressForegroundProperty.GetValue(); }
		    set { HideProgressForegroundProperty.SetValue(value); }
	    }
        
		public override Transform ContentTransform
		{
			get
			{
				// Unity's Find returns null if the prefab has no "container/childs" path.
				return Instance.transform.Find("container/childs");
			}
		}

		protected override void CreateControls()
		{
			base.CreateControls();
			// Read after the base builds the controls; the progress foreground is hidden when
			// ScrollValue is zero or negative.
			HideProgressForeground = ScrollValue <= 0;
		}

	    protected override string GetLostTextFormat()
        {
            return "[a22d0a]{0}/[-][304f1c]{1}[-]";
        }

        protected override void SetNoLostText()
        {
            LostText = "[461e1a]" + Language.ReportsMoreDetailed_Dialogs.NoLosses;
        }

        protected override int GetBaseWidth()
        {
            return 382;
        }

        protected override int GetItemHeight()
        {
            return 195;
        }

        /// <summary>
        /// Left empty, so no placeholder units are added.
        /// </summary>
        protected override void AddEmptyUnits(int unitsCount, int added, HorizontalLayout layout)
        {
        }

		protected override int GetAdditionalHeight()
		{
			return 140;
		}
    }
}

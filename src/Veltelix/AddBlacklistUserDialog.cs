/*
 * Overrides two spacing hooks so the top gap is a spacing control of 5 and the separator is one of
 * 96, both registered through AddCompactControl.
 */
namespace Veltelix
{
	public class AddBlacklistUserDialog : global::AddBlacklistUserDialog
	{
		protected override void AddTopSpacing(DynamicControl layout)
		{
			AddCompactControl(layout.AddChild(new VBorderSpacingControl(5)));
		}
		
		protected override void AddSeparator(DynamicControl layout)
		{
			AddCompactControl(layout.AddChild(new VBorderSpacingControl(96)));
		}
	}
}

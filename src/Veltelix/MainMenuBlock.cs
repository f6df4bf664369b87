/*
 * Main menu block whose horizontal and item spacing hooks add no spacing controls.
 */
namespace Veltelix
{
	public class MainMenuBlock : global::MainMenuBlock
	{
		#region Method(s) : Instantiation
		public MainMenuBlock()
		{ }
		#endregion

		#region Method(s) : Overrides
		protected override void AddHorizontalSpacing(DynamicControl control) {}
		protected override void AddItemSpacing(DynamicControl control) {}
		#endregion
	}
}

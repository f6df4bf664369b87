/*
 * Sizes the jewelry information content from the shared dialog width, a bonus height of 28, and a
 * base height chosen by state.
 */
namespace Veltelix
{
	public class JewelryInformationContent : global::JewelryInformationContent
	{
		#region Method(s) : Instantiations

		public JewelryInformationContent()
		{}

		#endregion

		#region Method(s) : Overrides

		protected override int GetBonusHeight()
		{
			return 28;
		}
		
		protected override int GetWidth()
		{
			return DynamicDialogConst.Width;
		}
		
		/// <summary>
		/// Information, Combination, Insert and Extract all give 526, InsertError gives 532, and
		/// any other state gives 0.
		/// </summary>
		protected override int GetBaseHeight(JewelryInformationDialog.JewelryInformationState state)
		{
			switch (state)
			{
				case JewelryInformationDialog.JewelryInformationState.Information:
					return 526;
				case JewelryInformationDialog.JewelryInformationState.Combination:
					return 526;
				case JewelryInformationDialog.JewelryInformationState.Insert:
					return 526;
				case JewelryInformationDialog.JewelryInformationState.Extract:
					return 526;
				case JewelryInformationDialog.JewelryInformationState.InsertError:
					return 532;
			}
            
			return 0;
		}
		#endregion
	}
}

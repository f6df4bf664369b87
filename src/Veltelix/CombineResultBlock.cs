/*
 * Builds the combine result's output name: the stone name in a fixed color, then a class color and
 * the localized class in parentheses.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class CombineResultBlock : global::CombineResultBlock
	{
		public CombineResultBlock(PanelData data) : base(data)
		{
		}

		/// <summary>
		/// For example, class Epic gives the stone name, then the Epic color tag, then " (" plus
		/// the Epic label and ")".
		/// </summary>
		protected override void SetMaterialName(int type, MaterialClassType output)
		{
			OutputMaterialName = "[6b3005]" + Language.Jewellery_Dialog.StoneName[type] + "[6b3005]"
								 + GetColorByMaterialClass(output) + " (" + Language.Forge_Dialog.Material_Types[(int)output] + ")";
		}
	}
}

/*
 * Ready-to-combine block that names input and output stones the same way. Each name is the stone
 * name in a fixed color, a class color, a single space, then the localized class in parentheses.
 * The usual class uses the helper's white.
 */
using DictionaryInfo = global::DictionaryInfo;
using IoCSetup = global::IoCSetup;
using ClientDictionary = global::ClientDictionary;
using ColorsHelper = global::ColorsHelper;
using Braredex.Vikings.Server.API.Dictionary;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class ReadyToCombineBlock : global::ReadyToCombineBlock
	{
		public ReadyToCombineBlock(PanelData data) : base(data)
		{
		}

		protected override string GetTextBetweenNameAndQuality()
		{
			return " ";
		}

		protected override string GetUsualColor()
		{
			// colorsHelper is inherited, so the usual class takes the helper's white rather than
			// its own usual color.
			return colorsHelper.GetWhiteColor();
		}

		/// <summary>
		/// For example, input Usual and output Magic give the same stone name twice: first with
		/// white and " (Usual)", then with the Magic color and " (Magic)".
		/// </summary>
		protected override void SetMaterialsName(int type, MaterialClassType input, MaterialClassType output)
		{
			InputMaterialName = "[6B3005]" + Language.Jewellery_Dialog.StoneName[type] + "[6B3005]"
								+ GetColorByMaterialClass(input) + GetTextBetweenNameAndQuality() + "(" + Language.Forge_Dialog.Material_Types[(int)input] + ")";
			OutputMaterialName = "[6B3005]" + Language.Jewellery_Dialog.StoneName[type] + "[6B3005]"
								 + GetColorByMaterialClass(output) + GetTextBetweenNameAndQuality() + "(" + Language.Forge_Dialog.Material_Types[(int)output] + ")";
		}
	}
}

/*
 * Combination layer whose result class name is the class's color tag followed by its localized
 * name.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Point = Zigfrid.EasyDynamicPanels.Point;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class JewelryCombinationLayer : global::JewelryCombinationLayer
	{
		public JewelryCombinationLayer(Data.JewelCraftData craftData, Point parentSize, MaterialClassType classType) : base(craftData, parentSize, classType)
		{
		}

		protected override void SetResultClassName()
		{
			ResultClassName = GetColorByMaterialClass(_classType) + Language.Forge_Dialog.Material_Types[(int)_classType];
		}

		/// <summary>
		/// Maps each of the six classes to a fixed color tag. Any other value gives an empty
		/// string, so the name has no color of its own.
		/// </summary>
		protected string GetColorByMaterialClass(MaterialClassType classType)
		{
			switch (classType)
			{
				case MaterialClassType.Legendary:
					return "[efba00]";
				case MaterialClassType.Epic:
					return "[84268f]";
				case MaterialClassType.Magic:
					return "[1860aa]";
				case MaterialClassType.Unusual:
					return "[46870d]";
				case MaterialClassType.Usual:
					return "[ffffff]";
				case MaterialClassType.Simple:
					return "[7d7d7d]";
				default:
					return string.Empty;
			}
		}
	}
}

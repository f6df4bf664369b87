/*
 * Level error block with a fixed main text color. Class colors come from an IoC-resolved
 * IColorsHelper.
 */
using DictionaryInfo = global::DictionaryInfo;
using Language = global::Language;
using Braredex.Vikings.Server.API.Dictionary;
using ColorsHelper = global::ColorsHelper;

namespace Veltelix
{
	public class LevelErrorBlock : global::LevelErrorBlock
	{
		private IColorsHelper colorsHelper;
		/// <summary>
		/// colorsHelper is set in this body, which runs after base(data). It is therefore null
		/// while the base constructor runs.
		/// </summary>
		public LevelErrorBlock(PanelData data) : base(data)
		{
			colorsHelper = IoCSetup.Resolve<IColorsHelper>();
		}

		protected override string MainTextColor()
		{
			return "[461e1a]";
		}

		/// <summary>
		/// Each of the six classes maps to its helper color. Any other value gives an empty string.
		/// </summary>
		protected override string GetColorByMaterialClass(MaterialClassType classType)
		{
			switch (classType)
			{
				case MaterialClassType.Legendary:
					return colorsHelper.GetLegendaryColor();
				case MaterialClassType.Epic:
					return colorsHelper.GetEpicColor();
				case MaterialClassType.Magic:
					return colorsHelper.GetMagicColor();
				case MaterialClassType.Unusual:
					return colorsHelper.GetUnusualColor();
				case MaterialClassType.Usual:
					return colorsHelper.GetUsualColor();
				case MaterialClassType.Simple:
					return colorsHelper.GetSimpleColor();
				default:
					return string.Empty;
			}
		}
	}
}

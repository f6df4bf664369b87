/*
 * Jewel icon that adds a bindable material-class texture and an enable flag, and formats the stone
 * count and material class name for display. The color helper is resolved from the IoC container
 * in the constructor and is used whenever the class name is formatted. UpdateCount decides whether
 * the icon is enabled from three things: the count, whether counting is on, and the material
 * class.
 */
using DictionaryInfo;
using EZData;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class JewelryInformationIcon : global::JewelryInformationIcon
    {
        #region Fields
        /// <summary>
        /// Resolved once per icon in the constructor; FormatMaterialClassType uses it for every
        /// named class except Usual.
        /// </summary>
        private IColorsHelper _colorsHelper;

        #endregion
		
        #region Method(s) : Instantiations

        public JewelryInformationIcon(Jewel jewel, MaterialClassType classType, bool countEnabled, int count = 0) : base(jewel, classType, countEnabled, count)
        {
            _colorsHelper = IoCSetup.Resolve<IColorsHelper>();
        }
        #endregion

        #region Properties

        private readonly Property<Texture2D> _privateMaterialClassProperty = new Property<Texture2D>();

		public EZData.Property<Texture2D> MaterialClassProperty { get { return _privateMaterialClassProperty; }}
        
        public Texture2D MaterialClass
        {
            get
            {
                return MaterialClassProperty.GetValue();
            }
            set
            {
                MaterialClassProperty.SetValue(value);
            }
        }

        private readonly Property<bool> _privateEnableProperty = new Property<bool>();
        public EZData.Property<bool> EnableProperty { get { return _privateEnableProperty; } }

        public bool Enable
        {
            get
            {
                return EnableProperty.GetValue();
            }
            set
            {
                EnableProperty.SetValue(value);
            }
        }

        #endregion


        #region Method(s) : Overrides

        protected override void CreateControls()
        {
            base.CreateControls();
        }
        
        /// <summary>
        /// The text is "x" followed by the separator-formatted count, so a count of 5 gives "x5".
        /// Enable is true when counting is off, when at least 4 stones are held, or when the class
        /// is Legendary. For example, with counting on, 3 Epic stones disable the icon, while 3
        /// Legendary stones keep it enabled.
        /// </summary>
        protected override void UpdateCount(int count)
        {
            StoneCount = "x" + Helper.FormatNumberWithSeparator(count);
            Enable = !_countEnabled || count >= 4 || _classType == MaterialClassType.Legendary;
        }

        /// <summary>
        /// Looks up the localized name by the class's numeric value, then wraps it in a color tag
        /// closed by [-]. Usual uses a fixed hex tag, the other named classes take their tag from
        /// the color helper, and any other value returns the plain name.
        /// </summary>
        protected override string FormatMaterialClassType(MaterialClassType classType)
        {
            var name = (string)Language.Forge_Dialog.Material_Types[(int)classType];
            switch (classType)
            {
                case MaterialClassType.Legendary:
                {
					return _colorsHelper.GetLegendaryColor() + name + "[-]";
                }
                case MaterialClassType.Epic:
                {
					return _colorsHelper.GetEpicColor() + name + "[-]";
                }
                case MaterialClassType.Magic:
                {
					return _colorsHelper.GetMagicColor() + name + "[-]";
                }
                case MaterialClassType.Unusual:
                {
					return _colorsHelper.GetUnusualColor() + name + "[-]";
                }
                case MaterialClassType.Usual:
                {
                    return "[EAEAEA]" + name + "[-]";
                }
                case MaterialClassType.Simple:
                {
                    return _colorsHelper.GetSimpleColor() + name + "[-]";
                }
                default:
                {
                    return name;
                }
            }
        }

        #endregion
    }
}

using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    /// <inheritdoc />
    public class CraftPercentageBlock : global::CraftPercentageBlock
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CraftPercentageBlock" /> class with the specified armor, enabled materials and "All" option for materials.
        /// </summary>
        /// <param name="armor">Armor info.</param>
        /// <param name="enabledMaterials">Enabled materials by class.</param>
        /// <param name="allMaterialEnabled">Состояние параметра "Все ресурсы" в окне крафта.</param>
        public CraftPercentageBlock(
            DictionaryInfo.Armor armor,
            System.Collections.Generic.Dictionary<MaterialClassType, int> enabledMaterials,
            bool allMaterialEnabled)
            : base(armor, enabledMaterials, allMaterialEnabled)
        {
        }

        /// <inheritdoc />
        protected override void AddBottomLine()
        {
            // The bottom line comes from a prefab path, so a renamed or moved prefab breaks this
            // control.
            this.AddChild(new DynamicControl("BuildingsPanel/Blacksmith/Craft/CraftPercentageBottomLines"));
        }

        /// <inheritdoc />
        protected override void AddChildOffset()
        {
            // The child offset is a 154-unit spacer, one more than the item spacing used in
            // CraftItemsCategory.
            this.AddChild(new VBorderSpacingControl(154));
        }
    }
}

/*
 * Location info block that maps each resource to a production icon name through the bindable
 * IconName. Its content lives under container/content.
 */
using Assets.Code.CoreBase;
using UnityEngine;
using Braredex.Vikings.Server.API;
using EZData;

namespace Veltelix
{
    public class WorldLocationInfoBlock : global::WorldLocationInfoBlock
    {
        
        private readonly Property<string> _privateIconNameProperty = new Property<string>();

        public Property<string> IconNameProperty
        {
            get { return _privateIconNameProperty; }
        }

        public string IconName
        {
            get { return IconNameProperty.GetValue(); }
            set { IconNameProperty.SetValue(value); }
        }
        
        public WorldLocationInfoBlock()
        {
        }

        public override Transform ContentTransform
        {

            // The path is relative to the instance transform, and FindChild returns null if the
            // prefab lacks that node.
            get { return this.Instance.transform.FindChild("container/content"); }
        }

        protected override void LoadFoodIcon()
        {
            // All the Load*Icon methods write the same single property, so the last one called
            // decides the icon.
            IconName = "icon_17_food_production";
        }

        protected override void LoadMetalIcon()
        {
            IconName = "icon_20_metal_production";
        }

        protected override void LoadStoneIcon()
        {
            IconName = "icon_19_stone_production";
        }

        protected override void LoadWoodIcon()
        {
            IconName = "icon_18_wood_production";
        }
        
        protected override void LoadSilverIcon()
        {
            IconName = "icon_21_silver_production";
        }

        protected override void LoadGoldIcon()
        {
            IconName = "icon_80_gold";
        }
    }
}

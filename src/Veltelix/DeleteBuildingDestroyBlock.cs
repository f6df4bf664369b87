/*
 * Building removal block with two options. Destroying goes through the base apply action,
 * described with the torch item and the player's torch count. Disassembling sends a server delete
 * for the building in Data["buildingData"], after the building manager check, and then goes back.
 * FillContainer fills the bound texts and shows the disassemble time as half of the building's
 * upgrade time at its current level.
 */
using EZData;
using UnityEngine;
using ClientDictionary = global::ClientDictionary;
using DictionaryInfo = global::DictionaryInfo;
using Zigfrid.EasyDynamicPanels;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Braredex.Vikings.Server.API.Primitives;

namespace Veltelix
{
    public class DeleteBuildingDestroyBlock : global::DeleteBuildingDestroyBlock
    {
        public DeleteBuildingDestroyBlock()
        {
        }

        /// <summary>
        /// Each Property below backs a bound value; the plain property reads and writes through it.
        /// </summary>
        private readonly Property<string> _privateDescriptionDestroyProperty = new Property<string>();

        public Property<string> DescriptionDestroyProperty { get { return _privateDescriptionDestroyProperty; } }

        public string DescriptionDestroy
        {
            get { return DescriptionDestroyProperty.GetValue(); }
            set { DescriptionDestroyProperty.SetValue(value); }
        }

        private readonly Property<string> _privateDisassembleTextProperty = new Property<string>();

        public Property<string> DisassembleTextProperty { get { return _privateDisassembleTextProperty; } }

        public string DisassembleText
        {
            get { return DisassembleTextProperty.GetValue(); }
            set { DisassembleTextProperty.SetValue(value); }
        }

        private readonly Property<Texture2D> _privateDisassembleImageProperty = new Property<Texture2D>();

        public Property<Texture2D> DisassembleImageProperty { get { return _privateDisassembleImageProperty; } }

        public Texture2D DisassembleImage
        {
            get { return DisassembleImageProperty.GetValue(); }
            set { DisassembleImageProperty.SetValue(value); }
        }

        private readonly Property<string> _privateDescriptionDisassembleProperty = new Property<string>();

        public Property<string> DescriptionDisassembleProperty { get { return _privateDescriptionDisassembleProperty; } }

        public string DescriptionDisassemble
        {
            get { return DescriptionDisassembleProperty.GetValue(); }
            set { DescriptionDisassembleProperty.SetValue(value); }
        }

        private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();

        public Property<Texture2D> IconProperty { get { return _privateIconProperty; } }

        public Texture2D Icon
        {
            get { return IconProperty.GetValue(); }
            set { IconProperty.SetValue(value); }
        }

        private readonly Property<string> _privateNeedTimeProperty = new Property<string>();

        public Property<string> NeedTimeProperty { get { return _privateNeedTimeProperty; } }

        public string NeedTime
        {
            get { return NeedTimeProperty.GetValue(); }
            set { NeedTimeProperty.SetValue(value); }
        }

        /// <summary>
        /// Delegates straight to the base apply action; no extra checks here.
        /// </summary>
        public void ApplyDestroyItemClick()
        {
            ApplyClick();
        }

        /// <summary>
        /// When CheckBuildingTask returns false for the city, nothing is sent and the panel stays
        /// open.
        /// </summary>
        public void ApplyDisassembleItemClick()
        {
            if (!CoreBase.Game.BuildingManager.CheckBuildingTask(Data.CityId))
            {
                return;
            }

            // The block's Data must hold a BuildingData under "buildingData"; both the click and
            // FillContainer read it.
            var building = Data.Get<Data.BuildingData>("buildingData");

            // The delete request is sent first, then the panel closes without waiting for a reply.
            CoreBase.Server.Building.Delete(building.CityId, building.Key);
            PanelManager.Back();
        }

        /// <summary>
        /// Runs after the base fill, so the texts below replace any the base set for these
        /// properties.
        /// </summary>
        protected override void FillContainer()
        {
            base.FillContainer();

            var itemInfo = DataHelper.GetItemInfo(ItemType.Torch);
            var userItem = DataHelper.GetUserItem(ItemType.Torch);
            // A missing torch entry counts as zero, giving "x0".
            int itemQuantity = userItem != null ? userItem.Count : 0;

            YouHaveText = "x" + itemQuantity;
            DescriptionDestroy = string.Format(Language.BuildingInfo.UseTorchToDestroyBuildingImmediately, Language.Items.Name[itemInfo.Id]);
            DisassembleText = Language.BuildingInfo.Disassemble;
            DescriptionDisassemble = Language.BuildingInfo.DisassembleBuildingForFreeTwiceFasterThanItWasBuilt;

            var building = Data.Get<Data.BuildingData>("buildingData");

            // Uses the upgrade time of the building's current level. For example 600 seconds
            // becomes 300 seconds, shown through SecondsToString.
            var needTime = DataHelper.GetUpgradeTime(building.Building, building.Level);
            NeedTime = Helper.SecondsToString(needTime / 2f);
        }
    }
}

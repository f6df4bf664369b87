/*
 * Customises the crafting combination panel. It exposes an unavailable flag for each slot, finds
 * the craft-complete effect objects in its prefab, supplies colour tags, and wraps crafting with
 * the completion effect. InitGameObjects must run before CraftCurrentMaterial, because it stores
 * the effect object that crafting later uses.
 */
using EZData;
using UnityEngine;
using Server = Braredex.Vikings.Server.API;

namespace Veltelix
{
    public class CombinationBlock : global::CombinationBlock
    {
        /// <summary>
        /// Root of the CraftCompleteFX child. It is set by InitGameObjects and read by
        /// CraftCurrentMaterial.
        /// </summary>
        private GameObject _completeEffectGameObject;
        #region Properties

        private readonly Property<bool> _privateSlotUnavailable1Property = new Property<bool>();

        public Property<bool> SlotUnavailable1Property
        {
            get { return _privateSlotUnavailable1Property; }
        }

        public bool SlotUnavailable1
        {
            get { return SlotUnavailable1Property.GetValue(); }
            set { SlotUnavailable1Property.SetValue(value); }
        }

        private readonly Property<bool> _privateSlotUnavailable2Property = new Property<bool>();

        public Property<bool> SlotUnavailable2Property
        {
            get { return _privateSlotUnavailable2Property; }
        }

        public bool SlotUnavailable2
        {
            get { return SlotUnavailable2Property.GetValue(); }
            set { SlotUnavailable2Property.SetValue(value); }
        }

        private readonly Property<bool> _privateSlotUnavailable3Property = new Property<bool>();

        public Property<bool> SlotUnavailable3Property
        {
            get { return _privateSlotUnavailable3Property; }
        }

        public bool SlotUnavailable3
        {
            get { return SlotUnavailable3Property.GetValue(); }
            set { SlotUnavailable3Property.SetValue(value); }
        }

        private readonly Property<bool> _privateSlotUnavailable4Property = new Property<bool>();

        public Property<bool> SlotUnavailable4Property
        {
            get { return _privateSlotUnavailable4Property; }
        }

        public bool SlotUnavailable4
        {
            get { return SlotUnavailable4Property.GetValue(); }
            set { SlotUnavailable4Property.SetValue(value); }
        }

        #endregion
        /// <summary>
        /// Each slot setter stores the inverse of the base's availability flag, so an available
        /// slot sets its SlotUnavailable property to false.
        /// </summary>
        protected override void SetSlot1AvailableStatus(bool available)
        {
            SlotUnavailable1 = !available;
        }

        protected override void SetSlot2AvailableStatus(bool available)
        {
            SlotUnavailable2 = !available;
        }

        protected override void SetSlot3AvailableStatus(bool available)
        {
            SlotUnavailable3 = !available;
        }

        protected override void SetSlot4AvailableStatus(bool available)
        {
            SlotUnavailable4 = !available;
        }


        protected override void InitGameObjects()
        {
            // GetComponentInChildren also checks ResultMaterialImage itself, so the texture may
            // sit on that object or below it. If either path is missing from the prefab, Find
            // returns null and the chained call throws.
            _resultTexture = Instance.transform.Find("CraftCompleteFX/Icons/ResultMaterialImage").GetComponentInChildren<UITexture>();
            _completeEffectGameObject = Instance.transform.FindChild("CraftCompleteFX").gameObject;
        }

        /// <summary>
        /// Returns the icons container inside CraftCompleteFX, the same node whose
        /// ResultMaterialImage child InitGameObjects searches.
        /// </summary>
        protected override GameObject GetIconsGameObject()
        {
            return Instance.transform.Find("CraftCompleteFX/Icons").gameObject;
        }

        /// <summary>
        /// Colour tags handed to the base for main text and for the Simple and Usual material
        /// classes.
        /// </summary>
        protected override string GetMainTextColor()
        {
            return "[6b3005]";
        }

        protected override string GetSimpleColor()
        {
            return "[80807f]";
        }

        protected override string GetUsualColor()
        {
            return "[666665]";
        }

        /// <summary>
        /// The effect is initialised before the base crafting call, and its WorkShopCraftAction
        /// animation is played after that call returns. Both steps need InitGameObjects to have run
        /// first.
        /// </summary>
        public override void CraftCurrentMaterial()
        {
            _completeEffectGameObject.GetComponent<CraftCompleteEffect>().Init();

            base.CraftCurrentMaterial();

            _completeEffectGameObject.GetComponent<Animator>().Play("WorkShopCraftAction");
        }
    }
}

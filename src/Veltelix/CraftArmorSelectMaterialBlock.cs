/*
 * Material selection block for armor crafting that exposes four bindable "slot unavailable" flags.
 * The base reports each slot's availability through SetSlot1 to SetSlot4AvailableStatus. Each
 * override stores the inverse into its flag, so bindings see true when a slot cannot be used. The
 * result slot status and the percentage value are ignored, and the not-enough-silver colour is a
 * fixed tag.
 */
using DictionaryInfo;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix {
    public class CraftArmorSelectMaterialBlock : global::CraftArmorSelectMaterialBlock {
        public CraftArmorSelectMaterialBlock (DictionaryInfo.Armor armor) : base(armor) {
        }

        /// <summary>
        /// Bindable backing value for slot 1. SlotUnavailable1Property exposes it to bindings, and
        /// SlotUnavailable1 reads and writes it as a plain bool.
        /// </summary>
        private readonly EZData.Property<bool> _privateSlotUnavailable1Property = new EZData.Property<bool>();

        public EZData.Property<bool> SlotUnavailable1Property {
            get {
                return _privateSlotUnavailable1Property;
            }
        }

         public bool SlotUnavailable1 {
            get {
                return SlotUnavailable1Property.GetValue();
            }
            set {
                SlotUnavailable1Property.SetValue(value);
            }
        }
        
        /// <summary>
        /// Same pattern as slot 1, for slot 2.
        /// </summary>
        private readonly EZData.Property<bool> _privateSlotUnavailable2Property = new EZData.Property<bool>();

        public EZData.Property<bool> SlotUnavailable2Property {
            get {
                return _privateSlotUnavailable2Property;
            }
        }

         public bool SlotUnavailable2 {
            get {
                return SlotUnavailable2Property.GetValue();
            }
            set {
                SlotUnavailable2Property.SetValue(value);
            }
        }

		/// <summary>
		/// Same pattern as slot 1, for slot 3.
		/// </summary>
		private readonly EZData.Property<bool> _privateSlotUnavailable3Property = new EZData.Property<bool>();

        public EZData.Property<bool> SlotUnavailable3Property {
            get {
                return _privateSlotUnavailable3Property;
            }
        }

         public bool SlotUnavailable3 {
            get {
                return SlotUnavailable3Property.GetValue();
            }
            set {
                SlotUnavailable3Property.SetValue(value);
            }
        }

        /// <summary>
        /// Same pattern as slot 1, for slot 4.
        /// </summary>
        private readonly EZData.Property<bool> _privateSlotUnavailable4Property = new EZData.Property<bool>();

        public EZData.Property<bool> SlotUnavailable4Property {
            get {
                return _privateSlotUnavailable4Property;
            }
        }

         public bool SlotUnavailable4 {
            get {
                return SlotUnavailable4Property.GetValue();
            }
            set {
                SlotUnavailable4Property.SetValue(value);
            }
        }

        /// <summary>
        /// Inverted on purpose. An available slot (true) stores false in SlotUnavailable1, and the
        /// same holds for slots 2 to 4 below.
        /// </summary>
        protected override void SetSlot1AvailableStatus(bool available) {
            SlotUnavailable1 = !available;
        }

        protected override void SetSlot2AvailableStatus(bool available) {
            SlotUnavailable2 = !available;
        }

        protected override void SetSlot3AvailableStatus(bool available) {
            SlotUnavailable3 = !available;
        }

        protected override void SetSlot4AvailableStatus(bool available) {
            SlotUnavailable4 = !available;
        }
        
        /// <summary>
        /// The result slot has no flag here, so its status is dropped.
        /// </summary>
        protected override void SetResultSlotAvailableStatus(bool available) {
            //does nothing
        }

        /// <summary>
        /// The percentage is discarded and nothing is shown for it.
        /// </summary>
        protected override void ShowPercentageValue(int percent) {

        }

        /// <summary>
        /// Returns a fixed colour tag in the same bracket form used for chat and award text.
        /// </summary>
        protected override string GetNotEnoughSilverColor () {
            return "[870707]";
        }
    }
}

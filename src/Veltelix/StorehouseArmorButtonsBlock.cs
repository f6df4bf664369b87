namespace Veltelix
{
    using Data;
    using DictionaryInfo;
    using EZData;
    using Braredex.Vikings.Server.API;

    /// <inheritdoc />
    public class StorehouseArmorButtonsBlock : global::StorehouseArmorButtonsBlock
    {
        /// <summary>
        /// EZData properties back CanEquip and CanDestroy so bound buttons update when the values
        /// change.
        /// </summary>
        private readonly Property<bool> _privateCanEquipProperty = new Property<bool>();
        private readonly Property<bool> _privateCanDestroyProperty = new Property<bool>();

        /// <summary>
        /// Initializes a new instance of the <see cref="StorehouseArmorButtonsBlock" /> class.
        /// </summary>
        public StorehouseArmorButtonsBlock()
        {
        }

        /// <summary>
        /// Gets свойство "Можно ли надеть броню".
        /// </summary>
        /// <value>
        /// Свойство "Можно ли надеть броню".
        /// </value>
        public Property<bool> CanEquipProperty
        {
            get
            {
                return this._privateCanEquipProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, означающее можно ли надеть эту броню.
        /// </summary>
        /// <value>
        /// Значение, означающее можно ли надеть эту броню.
        /// </value>
        public bool CanEquip
        {
            get
            {
                return this.CanEquipProperty.GetValue();
            }

            set
            {
                this.CanEquipProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Gets свойство "Можно ли уничтожить броню".
        /// </summary>
        /// <value>
        /// Свойство "Можно ли уничтожить броню".
        /// </value>
        public Property<bool> CanDestroyProperty
        {
            get
            {
                return this._privateCanDestroyProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, означающее можно ли уничтожить эту броню.
        /// </summary>
        /// <value>
        /// Значение, означающее можно ли уничтожить эту броню.
        /// </value>
        public bool CanDestroy
        {
            get
            {
                return this.CanDestroyProperty.GetValue();
            }

            set
            {
                this.CanDestroyProperty.SetValue(value);
            }
        }

        /// <inheritdoc />
        protected override void UpdateButtons()
        {
            // Both branches read the hero of the current city, so a current city with a hero is
            // required here.
            var hero = CoreBase.Game.User.CurrentCity.Hero;
            // An equipped armor can be taken off or destroyed only while the hero is not busy.
            // Both flags follow HeroBusy together.
            if (this._isEquipped)
            {
                if (hero.HeroBusy())
                {
                    this.CanEquip = false;
                    this.CanDestroy = false;
                }
                else
                {
                    this.CanEquip = true;
                    this.CanDestroy = true;
                }
            }
            else
            {
                // An unequipped armor can always be destroyed. Equipping needs the hero level to
                // be at least the armor's MinHeroLevel; for example, level 10 against a minimum of
                // 12 disables equipping.
                this.CanDestroy = true;
                // The armor id must exist in the dictionary's Armors table, or this lookup fails.
                if (hero.Level >= CoreBase.Game.Dictionary.Armors[this._armorData.Id].MinHeroLevel)
                {
                    this.CanEquip = true;
                }
                else
                {
                    this.CanEquip = false;
                }
            }
        }
    }
}

/*
 * Location info background that sets a bindable NoUser flag after every control update. When the
 * flag is set, it shows an optional spacing control before the info block.
 */
using EZData;

namespace Veltelix
{
    public class WorldLocationInfoBackground : DialogControl
    {
        private readonly Property<bool> _privateNoUserProperty = new Property<bool>();

        public Property<bool> NoUserProperty
        {
            get { return _privateNoUserProperty;}
        }

        public bool NoUser
        {
            get { return NoUserProperty.GetValue(); }
            set { NoUserProperty.SetValue(value); }
        }

        /// <summary>
        /// Optional control assigned from outside; while it is null, only NoUser changes.
        /// </summary>
        public DynamicControl spacingBeforeInfoBlock;
        
        public WorldLocationInfoBackground(string prefab = "World/LocationInfoBackground") : base(prefab)
        {
        }

        protected override void UpdateControls()
        {
            base.UpdateControls();
            UpdateDecor();
        }
        
        protected virtual void UpdateDecor()
        {
            // With no location nothing changes, and NoUser keeps its previous value.
            var loc = Data.WorldLocation;
            if (loc == null)
                return;

            // NoUser is true for an unowned location or for one of the player's own resource
            // locations for Data.CityId. Any other owner, including the player, gives false.
            if (loc.Data.User == null)
                NoUser = true;
            else if (CoreBase.Game.KingdomManager.IsMyResourceLocation(loc, Data.CityId))
                NoUser = true;
            else if (loc.Data.User.Id == CoreBase.Game.User.Id)
                NoUser = false;
            else
                NoUser = false;

            if (spacingBeforeInfoBlock != null)
                spacingBeforeInfoBlock.Visible = NoUser;
        } 
    }
}

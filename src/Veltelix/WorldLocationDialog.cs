/*
 * Location dialog variant that builds most of its content inside an inner background, bg, which
 * hangs off the base _bg container. Either InitLocationInnerBackground (locations) or
 * AddCityInnerBackground (cities) creates bg, and the block-adding hooks write into bg, so one of
 * those two has to run first. Fixed spacers go on the outer _bg, several spacing hooks add
 * nothing, and the container height is fixed at 566.
 */
using Data;

namespace Veltelix
{
    public class WorldLocationDialog : global::WorldLocationDialog
    {
        /// <summary>
        /// Inner background the block hooks add to. The as-cast leaves it null if AddChild returns
        /// some other type.
        /// </summary>
        protected WorldLocationInfoBackground bg;    

        #region Constructors

        public WorldLocationDialog()
        {
        }

        #endregion

        #region Properties

        protected override int ContainerHeight
        {
            get
            {
                return 566;
            }
        }

        #endregion

        #region Overrides

        protected override void AddUpSpacing()
        {
            AddCompactControl(_bg.AddChild(new VBorderSpacingControl(5)));
        }

        protected override void AddBottomSpacing()
        {
            AddCompactControl(_bg.AddChild(new VBorderSpacingControl(11)));
        }

        protected override void AddCommonSpacing()
        {
        }

        protected override void AddComboSpacing()
        {
        }

        protected override void AddSpacingAfterDescription()
        {
            AddCompactControl(_bg.AddChild(new VBorderSpacingControl(3)));
        }

        protected override void InitLocationInnerBackground()
        {
            bg = _bg.AddChild(new WorldLocationInfoBackground("World/LocationInfoBackground")) as WorldLocationInfoBackground;
        }

        /// <summary>
        /// Enables updates on the background's parent panel and runs bg.Update with the dialog's
        /// update lock lifted, so bg is updated even when the dialog is locked. The lock is put
        /// back afterwards only if it had been set, and bg is then registered as compact.
        /// </summary>
        protected override void AddLocationInnerBackground()
        {    
            bg.ParentPanel.AllowUpdate = true;
            bool wasUpdateLocked = false;

            if (IsUpdateLocked)
            {
                LockUpdate(false);
                wasUpdateLocked = true;
            }

            bg.Update();

            AddCompactControl(bg);

            if (wasUpdateLocked)
            {
                LockUpdate(true);
            }
        }

        protected override void AddWorldLocationStatusBlock()
        {
            // A 36-unit spacer goes into bg before a new status block.
            bg.AddChild(new VBorderSpacingControl(36));
            bg.AddChild(new WorldLocationStatusBlock());
        }


        protected override void AddMarchBlock()
        {
                // Adds the existing march block field rather than creating a new block.
                bg.AddChild(_worldLocationMarchBlock);
        }

        protected override void AddWorldUserInfoBlock()
        {
                bg.AddChild(_worldUserInfoBlock);
        }

        protected override void AddWorldLocationInfoBlock()
        {
            // The info block instance comes from IoCSetup.Resolve.
            bg.AddChild(IoCSetup.Resolve<WorldLocationInfoBlock>());
        }

        /// <summary>
        /// Only monster resource locations get a materials block. The hint is built on the
        /// container's instance and kept in _hint as well as passed to the block.
        /// </summary>
        protected override void AddMonsterMaterialBlock(SpacingControl container, WorldLocationData location)
        {
            if (DataHelper.IsMonsterResourceLocation(location))
            {
                _hint = new HintControl(container.Instance, 15);
                bg.AddChild(new WorldMonsterDenLocationMaterialsBlock(_hint));
            }
        }

        protected override void AddCityInnerBackground()
        {
            // Unlike the location path, this adds the city background right away without the update
            // unlock.
            bg = _bg.AddChild(new WorldCityLocationInfoBackground()) as WorldLocationInfoBackground;
            AddCompactControl(bg);
        }

        protected override void AddCityBeforeDescriptionSpacing()
        {
        }

        protected override void AddCityAfterDescriptionSpacing()
        {
        }

        protected override void AddCityUserInfoBlock()
        {
            bg.AddChild(new VBorderSpacingControl(40));

            // The resolved block is kept in _worldUserInfoBlock and added to bg after a 40-unit
            // spacer.
            _worldUserInfoBlock = IoCSetup.Resolve<WorldUserInfoBlock>();
            bg.AddChild(_worldUserInfoBlock);
        }

        protected override void AddCityDefenceInfoBlock()
        {
                bg.AddChild(new WorldDefenceInfoBlock());
        }

        protected override void AddCityBottomSpacing()
        {
            AddCompactControl(_bg.AddChild(new VBorderSpacingControl(6)));
        }

        #endregion

        #region Applay

        /// <summary>
        /// Adds a resource user-info block, resolved through IoCSetup, to bg.
        /// </summary>
        protected override void AddMyLocationWorldUserInfoBlock()
        {
                bg.AddChild(IoCSetup.Resolve<WorldUserInfoResourceBlock>());
        }


        protected override void AddMyLocationBottomSpacing()
        {
        }
        #endregion


        #region Unapplay

        protected override void AddBeforeCoordsSpacing()
        {
                // This spacer goes on the outer _bg, not on bg.
                AddCompactControl(_bg.AddChild(new VBorderSpacingControl(15)));
        }

        protected override void AddEmptyLocationBottomSpacing()
        {
        }
        #endregion
    }
}

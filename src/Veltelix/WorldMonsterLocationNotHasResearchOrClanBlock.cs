/*
 * Explains why a location cannot be attacked: monster locations need a research, other block types
 * need clan membership. After the base creates controls, CreateControls fills Description and the
 * bindable research name and visibility.
 */
using Assets.Code.CoreBase;
using EZData;
using Braredex.Vikings.Server.API.Actions;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class WorldMonsterLocationNotHasResearchOrClanBlock : global::WorldMonsterLocationNotHasResearchOrClanBlock
    {
        /// <summary>
        /// Research name shown with the description; empty when the research line is hidden.
        /// </summary>
        private readonly Property<string> _privateResearchDescriptionProperty = new Property<string>();

        public Property<string> ResearchDescriptionProperty
        {
            get { return _privateResearchDescriptionProperty;}
        }

        public string ResearchDescription 
        {
            get { return ResearchDescriptionProperty.GetValue(); }
            set { ResearchDescriptionProperty.SetValue(value); }
        }

        /// <summary>
        /// Drives whether the view shows the research line.
        /// </summary>
        private readonly Property<bool> _privateResearchIsVisibleProperty = new Property<bool>();

        public Property<bool> ResearchIsVisibleProperty
        {
            get { return _privateResearchIsVisibleProperty;}
        }

        public bool ResearchIsVisible 
        {
            get { return ResearchIsVisibleProperty.GetValue(); }
            set { ResearchIsVisibleProperty.SetValue(value); }
        }

        public WorldMonsterLocationNotHasResearchOrClanBlock(BlockType type)
            : base(type)
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // For a Monster block, the research name is looked up from the location level and
            // shown. Any other block type clears the name and hides the line.
            if (_blockType == BlockType.Monster)
            {
                Description = Language.InvadersReport_Dialog.ForAttackNeedKnowledge;
                ResearchDescription = GetResearchName(Data.WorldLocation.Data.Level);
                ResearchIsVisible = true;
            }
            else
            {
                Description = Language.InvadersReport_Dialog.ForAttackInvadersPlayerMustJoinClan;
                ResearchDescription = string.Empty;
                ResearchIsVisible = false;
            }
        }
    }
}

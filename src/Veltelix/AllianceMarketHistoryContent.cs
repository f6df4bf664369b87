/*
 * Market history content with two title blocks. One sits inside the scroll, and its background
 * grows as rows are added; the other sits outside the scroll and is created once and dropped on
 * demand. The spacing hooks add nothing, and the top border is a TopBorderControl(true).
 */
using Braredex.Vikings.Server.API;
using Action = System.Action;

namespace Veltelix
{
	public class AllianceMarketHistoryContent : global::AllianceMarketHistoryContent
	{
        /// <summary>
        /// Starting height of each title block's background.
        /// </summary>
        private const int BasicHeight = 100;
        /// <summary>
        /// Height added to the scroll's title block for each AddScrollSpacing call.
        /// </summary>
        private const int ItemHeight = 60;

        protected AllianceMarketHistoryListTitleBlock TitleBlock;
        protected AllianceMarketHistoryListTitleBlock NoTitleBlock;

        public AllianceMarketHistoryContent()
		{
		}

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddSpacing()
        {
        }

        protected override void AddSmallSpacing()
        {
        }

        /// <summary>
        /// TitleBlock is created here, so this has to run before AddScrollSpacing.
        /// </summary>
        protected override void CreateScroll()
        {
            _scroll = this.AddChild<Scroll>();
            TitleBlock = new AllianceMarketHistoryListTitleBlock();
            TitleBlock.BackgroundHeight = BasicHeight;
            _scroll.AddChild(TitleBlock);
        }

        protected override void AddScrollSpacing()
        {
            // For example, three calls after CreateScroll give 100 + 3 × 60 = 280.
            TitleBlock.BackgroundHeight += ItemHeight;
        }

        /// <summary>
        /// Creates the block only when none exists, so repeated calls keep a single one;
        /// CleanHistoryTile clears the field so the next call builds a fresh block.
        /// </summary>
        protected override void CreateHistoryTile()
        {
            if (NoTitleBlock == null)
            {
                NoTitleBlock = new AllianceMarketHistoryListTitleBlock();
                NoTitleBlock.BackgroundHeight = BasicHeight;
                AddChild(NoTitleBlock);
            }
        }

        protected override void CleanHistoryTile()
        {
            if (NoTitleBlock != null)
            {
                NoTitleBlock.Clean();
                NoTitleBlock = null;
            }
        }
    }
}

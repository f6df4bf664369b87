using System.Collections.Generic;

namespace Veltelix
{
    /// <summary>
    /// Awards block that puts a separator between consecutive bonus blocks, but not before the
    /// first. For example, three presents produce block, separator, block, separator, block.
    /// </summary>
    public class TaskAwardsBlock : global::TaskAwardsBlock
    {
        /// <summary>
        /// Per-instance flag, so each new awards block starts again without a leading separator.
        /// </summary>
        private bool _isFirstBonusBlock = true;

        public TaskAwardsBlock(string taskId, List<Data.PresentData> presents)
            : base(taskId, presents)
        {
        }

        protected override void AddAwardBonusBlock(Data.PresentData data)
        {
            if (_isFirstBonusBlock)
                _isFirstBonusBlock = false;
            else
                AddChild(new TaskAwardBonusSeparator());

            AddChild(new TaskAwardBonusBlock(data));
        }
    }
}

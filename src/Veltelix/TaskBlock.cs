/*
 * Task block that toggles its awards when expanded. After expanding it scrolls the enclosing list
 * so this task stays in view.
 */
namespace Veltelix
{
    public class TaskBlock : global::TaskBlock
    {
        public TaskBlock(TaskData task, Scroll scroll)
            : base(task, scroll)
        {
        }
        public virtual void ExpandClick()
        {
            // The awards block is refreshed and a click sound plays on every toggle; only
            // expanding goes on to scroll.
            IsExpanded = !IsExpanded;
            UpdateAwardsBlock();
            global::SoundManager.Instance.PlaySoundByName("click_base", false, string.Empty);

            if (!IsExpanded) return;

            // The scroll waits one frame; if no ListBox ancestor is found by then, nothing
            // scrolls.
            Helper.Wait1Frame(() =>
                {
                    var list = FindParent<ListBox>();
                    
                    if (list == null)
                        return;

                    list.ShowItem(IndexInParent);
                }
            );
        }

        protected override void AddTaskAwardsBlock(ListBox list)
        {
            // Awards are only built when the block already has a parent. The block comes from
            // IoCSetup with the task id and its presents, after a 110-pixel spacer.
            if (Parent != null)
            {
                AddChild(new VBorderSpacingControl(110));

                _awardsBlock = AddChild(IoCSetup.Resolve<TaskAwardsBlock>(_task.Id, _task.Presents.List), NextSibling) as TaskAwardsBlock;
            }
        }
    }
}

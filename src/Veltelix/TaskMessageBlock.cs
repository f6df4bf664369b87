using EZData;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    /// <summary>
    /// Task message block that adds an ItemNameTitle EZData string. FillInfo sets the info title to
    /// the localized refresh-tasks text and the item title to the localized name of
    /// _dictionaryItem, replacing the base filling.
    /// </summary>
    public class TaskMessageBlock : global::TaskMessageBlock
    {
        readonly Property<string> _privateItemNameTitleProperty = new Property<string>();

        public TaskMessageBlock(TaskClass taskClass, string text, string prefabName, bool simple, string buttonText, bool isVip = false)
            : base(taskClass, text, prefabName, simple, buttonText, isVip)
        {
        }

        public Property<string> ItemNameTitleProperty
        {
            get { return _privateItemNameTitleProperty; }
        }

        public string ItemNameTitle
        {
            get { return ItemNameTitleProperty.GetValue(); }
            set { ItemNameTitleProperty.SetValue(value); }
        }

        protected override void FillInfo()
        {
            InfoBlockTitle = Language.Tasks_Dialog.YouCanRefreshListOfAvailableTasksUsingItemN;
            // The name is found by the dictionary item's id, so _dictionaryItem must be set before
            // FillInfo runs.
            ItemNameTitle = Language.Items.Name[_dictionaryItem.Id];
        }
    }
}

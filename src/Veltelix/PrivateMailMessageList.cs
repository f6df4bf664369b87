/*
 * Customizes the private message list with separators between messages, bottom spacing, a
 * mail-style load-more control and pages of 15 messages.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class PrivateMailMessageList : global::PrivateMailMessageList
	{
		protected override DynamicControl AddMessagesSeparator(DynamicControl insertBefore)
		{
			// An empty list gets no separator, and the given insertion point is returned
			// unchanged.
			if (_listBox.ChildCount == 0)
			    return insertBefore;
			
			const string prefab = "EnemyPlayerPanel/PrivateMessagesSeparator";
			
			// With no insertion point, the separator is appended at the end.
			if (insertBefore == null)
				return _listBox.AddChild(new DynamicControl(prefab));
			
			return _listBox.AddChild(new DynamicControl(prefab), insertBefore);
		}

		protected override void AddBottomSpacing(DynamicControl bg)
		{
			bg.AddChild(new VBottomBorderSpacingControl(8));
		}

		protected override void AddLoadMoreControl()
		{
			_loadMore = new MailLoadMore();
			AddChild(_loadMore, _listBox.Parent);
		}

		protected override int MessagePageSize()
		{
			return 15;
		}
	}
}

/*
 * Adapts the shared contacts tab: it builds on a bordered background prefab, adds a top border,
 * leaves search and scroll spacing empty, and uses fixed spacing around the list.
 */
namespace Veltelix
{
	public class ContactsContent : global::ContactsContent
	{
		public ContactsContent(TabControl tab) : base(tab, "EmptyControlWithBackgroundAndTopBorder")
		{ 
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(), -1);
		}

		protected override void AddSearchSpacing()
		{
		}

		protected override void AddScrollSpacing()
		{
		}

		protected override void AddNoContactsSpacing()
		{
			_control.AddChild(new SpacingControl(0, 6), -1);
		}

		protected override void AddContactsSpacing()
		{
			_scroll.AddChild(new VBorderSpacingControl(18), -1);
		}
	}
}

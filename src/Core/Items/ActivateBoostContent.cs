using DictionaryInfo;
using EZData;

/// <summary>The question of a boost's activation; activating uses the item on the server.</summary>
public class ActivateBoostContent : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public ActivateBoostContent()
		: base("ActivateBoostContent")
	{
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	private Item _item;

	public void Activate()
	{
		PanelManager.Back();
		CoreBase.Server.Item.Use(_item.Id);
	}

	/// <summary>Asks about the boost item, warning where a boost of its type is active.</summary>
	public void Show(Item item)
	{
		_item = item;
		bool active = CoreBase.Game.User.Boosts.Exists(b => b.Type == item.BoostType && b.EndTime > UnityEngine.Time.time);
		Text = active ? Language.Boosts.YouHaveActiveBoostOfThisCategory : Language.Boosts.YouSureYouWantToActivateNewBoost;
	}
}

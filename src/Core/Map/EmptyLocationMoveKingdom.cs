using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>Why the city can't move to an empty place of another kingdom: its level, or the item's rule.</summary>
public class EmptyLocationMoveKingdom : WorldLocationBlock
{
	/// <summary>The highest city level that may still change kingdoms.</summary>
	public const int MaxCityLevel = 5;

	private readonly Property<string> _privateTextProperty = new Property<string>();

	public EmptyLocationMoveKingdom()
		: base("World/EmptyLocationMoveKingdom")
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

	protected override void CreateControls()
	{
		base.CreateControls();
		if (DataHelper.GetCityLevel(CoreBase.Game.User.GetCity(Data.CityId)) > MaxCityLevel)
		{
			SetLevelAboveText();
		}
		else
		{
			SetCannotUseItemText(DataHelper.GetItemInfo(ItemType.Teleport));
		}
	}

	protected virtual void SetLevelAboveText()
	{
		Text = Language.Locations_Dialog.NotCapturedCantMoveTownTownLevelIsAbove5;
	}

	protected virtual void SetCannotUseItemText(Item item)
	{
		Text = string.Format(Language.KingdomsWar.YouCannotUseItemWhileAnotherKingdom, (string)Language.Items.Name[item.Id]);
	}
}

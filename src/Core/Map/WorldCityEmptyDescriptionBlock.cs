/*
 * For an empty map place, shows how many teleport items the user owns and offers moving the city
 * there. CreateControls picks the text by that count. It enables Move only when there is at least
 * one item and the place has the same Z as the panel's city. Move checks both again, then asks the
 * server for relocation conditions. If any are unmet it shows them; otherwise it relocates and
 * navigates to the new point.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// An empty place: moving the city there with a relocation item. Refused in another kingdom or
/// without the item; conditions the city does not meet open their dialog.
/// </summary>
public class WorldCityEmptyDescriptionBlock : WorldLocationBlock
{
	private readonly Property<string> _privateRenameTownItemDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<bool> _privateMoveEnabledProperty = new Property<bool>();

	public WorldCityEmptyDescriptionBlock()
		: base("World/CityEmptyDescriptionBlock")
	{
	}

	public Property<string> RenameTownItemDescriptionProperty
	{
		get { return _privateRenameTownItemDescriptionProperty; }
	}

	public string RenameTownItemDescription
	{
		get { return RenameTownItemDescriptionProperty.GetValue(); }
		set { RenameTownItemDescriptionProperty.SetValue(value); }
	}

	public Property<string> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public string Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	public Property<bool> MoveEnabledProperty
	{
		get { return _privateMoveEnabledProperty; }
	}

	public bool MoveEnabled
	{
		get { return MoveEnabledProperty.GetValue(); }
		set { MoveEnabledProperty.SetValue(value); }
	}

	private static Item RelocationItem
	{
		// Looked up again on every access. It may be null, and Owned and ItemName both allow for
		// that.
		get { return DataHelper.GetItemInfo(ItemType.Teleport); }
	}

	private static int Owned
	{
		get
		{
			long count;
			// Gives 0 when the item info is missing or the inventory has no entry for it. The long
			// count is cast to int.
			return RelocationItem != null && CoreBase.Game.User.Items.TryGetValue(RelocationItem.Id, out count) ? (int)count : 0;
		}
	}

	private static string ItemName
	{
		// Empty when the teleport item has no info, so the messages then carry an empty name.
		get { return RelocationItem == null ? "" : (string)Language.Items.Name[RelocationItem.Id]; }
	}

	/// <summary>Moves the city here, once its conditions are met.</summary>
	public void Move()
	{
		CityData city = CoreBase.Game.User.GetCity(Data.CityId);
		Point point = Location.Data.Point;
		// A place whose Z differs from the city's is refused before the item count or the server
		// is consulted.
		if (point.Z != city.Point.Z)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Locations_Dialog.MovingCityIsImpossible, null, null);
			return;
		}
		if (Owned == 0)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, string.Format(Language.Locations_Dialog.RequiredItemsIsMissing, ItemName), null, null);
			return;
		}
		List<string> conditions = CoreBase.Server.World.RelocationConditions(city.Id);
		// A null list ends the move silently, with no dialog.
		if (conditions == null)
		{
			return;
		}
		// Any unmet condition opens the conditions dialog with the list under the "conditions" key
		// instead of relocating.
		if (conditions.Count > 0)
		{
			PanelData data = new PanelData { CityId = city.Id };
			data.Set("conditions", conditions);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<CityRelocationConditionsDialog>(), data);
			return;
		}
		// Navigation to the point happens only when the server reports a successful relocation.
		if (CoreBase.Server.World.Relocate(city.Id, point))
		{
			CoreBase.Game.KingdomManager.NavigateToLocation(point, true);
		}
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		int owned = Owned;
		if (owned > 0)
		{
			SetMoveCityText(ItemName);
		}
		else
		{
			SetMoveCityFailText(ItemName);
		}
		SetCountText(owned);
		// Mirrors Move's first two checks. The server conditions are only checked when Move runs,
		// so an enabled button can still lead to the conditions dialog.
		MoveEnabled = owned > 0 && Location.Data.Point.Z == CoreBase.Game.User.GetCity(Data.CityId).Point.Z;
	}

	protected virtual void SetMoveCityText(string itemName)
	{
		RenameTownItemDescription = string.Format(Language.Locations_Dialog.WithHelpOfItemYouAtAnyMomentCanMoveYourCity, itemName);
	}

	protected virtual void SetMoveCityFailText(string itemName)
	{
		RenameTownItemDescription = string.Format(Language.Locations_Dialog.RequiredItemsIsMissing, itemName);
	}

	/// <summary>
	/// For example, 3 items give PlayerHas followed by " 3".
	/// </summary>
	protected virtual void SetCountText(int count)
	{
		Count = Language.Locations_Dialog.PlayerHas + " " + count;
	}
}

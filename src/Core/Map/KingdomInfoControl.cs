/*
 * Fills the kingdom block of a location dialog: a title with the kingdom number, its name, a note
 * when the dialog's city stands in that kingdom, and its wonder's icon. The kingdom is looked up
 * by the Z of the location's point. An unknown id gets a record with that id and an empty name.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>The kingdom of a location: its number, name and wonder, and whether the user's city stands in it.</summary>
public class KingdomInfoControl : WorldLocationBlock
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateLocatedProperty = new Property<string>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();

	protected KingdomData _data;

	public KingdomInfoControl()
		: base("World/KingdomInfoControl")
	{
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> LocatedProperty
	{
		get { return _privateLocatedProperty; }
	}

	public string Located
	{
		get { return LocatedProperty.GetValue(); }
		set { LocatedProperty.SetValue(value); }
	}

	public Property<Texture2D> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public Texture2D Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// The base block fills its own part first, and this method adds to it.
		base.CreateControls();
		int id = Data.WorldLocationPoint.Z;
		// An id missing from KingdomsById gets a new record with that id and an empty name, so the
		// lines below still have data to read.
		if (!CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(id, out _data))
		{
			_data = new KingdomData { Id = id, Name = "" };
		}
		// Kingdom 5 gives the title text followed by " 5".
		Title = Language.Kingdom_Dialog.Kingdomm + " " + _data.Id;
		Name = _data.Name;
		// Compares with the city named by the dialog's CityId, which may differ from the current
		// city; otherwise the line is left empty.
		Located = CoreBase.Game.User.GetCity(Data.CityId).Point.Z == id ? Language.Kingdom_Dialog.YouAreLocatedInThisKingdom : "";
		SetImage(IconProperty, DataHelper.GetWonderById(_data.WonderType).Icon);
	}
}

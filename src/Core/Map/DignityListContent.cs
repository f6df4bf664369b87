using Data;
using DictionaryInfo;

/// <summary>
/// The dignities of the kingdom of its data's WorldLocation, each with whom it is given to; the list
/// to choose from (not full) gives them. It shows them anew when they change.
/// </summary>
public class DignityListContent : DynamicControl
{
	private readonly bool _fullList;

	public DignityListContent(bool fullList = true)
		: base("World/DignityListContent")
	{
		_fullList = fullList;
	}

	public override void Clean()
	{
		CoreBase.Server.WorldSend.DignitiesChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		CoreBase.Server.WorldSend.DignitiesChanged += Fill;
		Fill();
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	private void Fill()
	{
		CleanChilds();
		AddTopSpacing();
		KingdomData kingdom;
		CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(Data.WorldLocation.Data.Point.Z, out kingdom);
		foreach (Dignity dignity in CoreBase.Game.Dictionary.Dignities.Values)
		{
			DignityInfoData given = kingdom == null ? null : kingdom.Dignities.Find(d => d.Id == dignity.Id);
			AddChild(IoCSetup.Resolve<DignityListItem>(dignity, given, _fullList), Data);
		}
		AddBottomSpacing();
	}
}

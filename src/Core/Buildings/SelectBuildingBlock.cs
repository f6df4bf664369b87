/// <summary>A popup over the building panels, its content between the skin's spacings.</summary>
public abstract class SelectBuildingBlock : DialogControl
{
	protected SelectBuildingBlock(PanelData data, string prefabName)
		: base(prefabName)
	{
		// Kept from construction, so Building reads its "building" entry from this data when the
		// controls are created.
		Data = data;
	}

	protected DictionaryInfo.Building Building
	{
		get { return Data.Get<DictionaryInfo.Building>("building"); }
	}

	protected override void CreateControls()
	{
		Caption = Language.Buildings.Name[Building.Id];
		// Both spacing hooks are empty here, and a subclass's content is added between them.
		BeforeSpacing();
		AddContent();
		AfterSpacing();
	}

	protected abstract void AddContent();

	protected virtual void BeforeSpacing()
	{
	}

	protected virtual void AfterSpacing()
	{
	}
}

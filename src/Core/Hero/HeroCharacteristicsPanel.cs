/// <summary>The hero's characteristics, from its level, the armors it wears and its skills.</summary>
public class HeroCharacteristicsPanel : DialogControl
{
	public HeroCharacteristicsPanel()
		: base("HeroCharacteristicsPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Units_Dialog.Characteristics;
		TopBorder();
		AddChild(IoCSetup.Resolve<HeroCharacteristicsContent>());
	}

	protected virtual void TopBorder()
	{
	}
}

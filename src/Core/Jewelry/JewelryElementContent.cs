using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>A stone held in a class, as a tile: opening it chooses it where a combination asks for one, or else shows its information.</summary>
public class JewelryElementContent : JewelryElement
{
	public JewelryElementContent(MaterialClassType classType, int type, string name, int count)
		: base(classType, type, name, count, "JewelryElementContent")
	{
	}

	public override void Open()
	{
		JewelryItemsPanelContent panel = FindParent<JewelryItemsPanelContent>();
		if (panel != null && panel.Choosing)
		{
			panel.Choose(_type, _classType);
		}
		else
		{
			JewelryInformationDialog.Open(JewelryInformationDialog.JewelryInformationState.Information, new JewelData { Id = _type, ClassType = _classType }, null);
		}
	}
}

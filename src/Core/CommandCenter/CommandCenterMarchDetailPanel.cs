/*
 * Shows one march through the details control the resolver picks, inside a background. The march
 * lives in the panel's Data under "march", and March reads it from there each time. Open is the
 * way in, as it sets both the city and the march. On every march change the panel looks the march
 * up in its city by Id and rebuilds, or closes if the march is gone.
 */
using System;
using System.Reflection;
using Data;

/// <summary>A march's details; shown anew when the march turns, closed when it is gone.</summary>
public class CommandCenterMarchDetailPanel : DialogControl
{
	protected DynamicControl _background;

	public CommandCenterMarchDetailPanel()
		: base("CommandCenterMarchDetailPanel")
	{
	}

	private MarchBaseData March
	{
		get { return Data.Get<MarchBaseData>("march"); }
	}

	public static void Open(MarchBaseData march)
	{
		PanelData data = new PanelData { CityId = march.CityId };
		data.Set("march", march);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<CommandCenterMarchDetailPanel>(), data);
	}

	public override void Clean()
	{
		CoreBase.Game.MarchManager.MarchesChanged -= MarchesChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		CoreBase.Game.MarchManager.MarchesChanged += MarchesChanged;
		Fill();
	}

	protected virtual void CreateBackground()
	{
		_background = AddChild<BackgroundControl>();
	}

	protected virtual void AddBottomBorder()
	{
	}

	/// <summary>The skin's details of the march; their constructor is the skin's own, not public.</summary>
	private static CommandCenterMarchDetails Details(MarchBaseData march)
	{
		// Activator searches public and non-public instance constructors for one taking the march.
		// This is how a resolved type with a non-public constructor can still be built.
		return (CommandCenterMarchDetails)Activator.CreateInstance(IoCSetup.ResolveType<CommandCenterMarchDetails>(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { march }, null);
	}

	private void Fill()
	{
		Caption = MarchInfoBase.TitleOf(March);
		CreateBackground();
		_background.AddChild(Details(March));
		AddBottomBorder();
	}

	private void MarchesChanged()
	{
		// The lookup uses the Id of the march still held in Data, before it is replaced below.
		MarchData march = CoreBase.Game.User.GetCity(Data.CityId).Marches.Find(m => m.Id == March.Id);
		if (march == null)
		{
			PanelManager.Instance.Close(this);
			return;
		}
		// The fresh march replaces the old one before the rebuild, so Fill reads current data.
		Data.Set("march", march);
		CleanChilds();
		Fill();
	}
}

/*
 * The combination tab. A holder for the running craft sits between the top border and the
 * combination block, and a holder for the last result sits below the block. JewelCraftChanged
 * rebuilds the progress holder and JewelAdded rebuilds the result holder. Clean removes both
 * subscriptions.
 */
using System.Linq;
using Data;

/// <summary>The combining of stones: the combination running over the block of four stones, then the stone it made; kept up to date.</summary>
public class JewelryCombintionContent : DynamicControl
{
	private DynamicControl _progress;
	private DynamicControl _result;

	public JewelryCombintionContent()
		: base("JewelryCombintionContent")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		CoreBase.Game.CraftManager.JewelCraftChanged -= ShowProgress;
		CoreBase.Game.CraftManager.JewelAdded -= ShowResult;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		_progress = AddChild(new DynamicControl { RequireContextBinding = false });
		AddChild(IoCSetup.Resolve<JewelryCombinationBlock>());
		_result = AddChild(new DynamicControl { RequireContextBinding = false });
		CoreBase.Game.CraftManager.JewelCraftChanged += ShowProgress;
		CoreBase.Game.CraftManager.JewelAdded += ShowResult;
		ShowProgress();
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}

	private void ShowProgress()
	{
		_progress.CleanChilds();
		if (CoreBase.Game.User.JewelCraftQueue.Count > 0)
		{
			// Only the first entry of the craft queue is shown, and a running craft also clears
			// the previous result.
			JewelCraftData craft = CoreBase.Game.User.JewelCraftQueue.Values.First();
			_progress.AddChild(IoCSetup.Resolve<JewelryCombinationLayer>(craft, PreferableSize, craft.ClassType));
			_result.CleanChilds();
		}
	}

	private void ShowResult(JewelCraftData craft)
	{
		PanelData data = new PanelData();
		// The jewel is given the class below the craft's, because CombineResultBlock names the
		// class after its jewel's.
		data.Set("jewel", new JewelData { Id = craft.Id, ClassType = craft.ClassType - 1 });
		_result.CleanChilds();
		_result.AddChild(IoCSetup.Resolve<CombineResultBlock>(data));
	}
}

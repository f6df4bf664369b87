using System.Collections.Generic;
using Data;

/// <summary>The hospital's recovery: each entry running, the first in the recovery block, shown while there is one.</summary>
public class HospitalProgressContent : DynamicControl
{
	protected HospitalUnderProgressBlock _hospitalUnderProgressBlock;

	private readonly List<HospitalUnderProgressBlock> _nextBlocks = new List<HospitalUnderProgressBlock>();

	public HospitalProgressContent()
		: base("HospitalProgressContent")
	{
		RequireContextBinding = false;
	}

	/// <summary>Shows or hides the recovery block.</summary>
	public virtual void SetVisibility(bool value)
	{
		Visible = value;
	}

	/// <summary>Shows each entry of the city's recovery, or hides the block while there is none.</summary>
	public void UpdateVisibility()
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		foreach (HospitalUnderProgressBlock block in _nextBlocks)
		{
			RemoveChild(block);
			block.Clean();
		}
		_nextBlocks.Clear();
		for (int i = 0; i < city.RecoveryQueue.Count; i++)
		{
			HospitalUnderProgressBlock block = i == 0 ? _hospitalUnderProgressBlock : AddChild<HospitalUnderProgressBlock>();
			block.Show(city.RecoveryQueue[i]);
			if (i > 0)
			{
				_nextBlocks.Add(block);
			}
		}
		SetVisibility(city.RecoveryQueue.Count > 0);
	}

	protected override void CreateControls()
	{
		_hospitalUnderProgressBlock = AddChild<HospitalUnderProgressBlock>();
		UpdateVisibility();
	}
}

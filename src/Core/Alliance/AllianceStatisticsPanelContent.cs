using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;

/// <summary>
/// An alliance's battle statistics as the server tells them, in blocks: forces, traps and cities,
/// battles; a block's ratio is its first figure over its second.
/// </summary>
public class AllianceStatisticsPanelContent : DynamicControl
{
	private readonly int _allianceId;
	private readonly bool _useBackground;
	private Dictionary<AllianceStatisticsType, double> _statistics;

	public AllianceStatisticsPanelContent(int allianceId, bool useBackground)
		: base("AllianceStatisticsPanelContent")
	{
		_allianceId = allianceId;
		_useBackground = useBackground;
	}

	protected Scroll Scroll { get; private set; }

	protected override void CreateControls()
	{
		_statistics = CoreBase.Server.Alliance.Statistics(_allianceId) ?? new Dictionary<AllianceStatisticsType, double>();
		TopBorder();
		AddTopSpacing();
		Scroll = AddChild<Scroll>();
		AddBlock(AllianceStatisticsType.DestroyedForces, AllianceStatisticsType.LostForces, AllianceStatisticsType.RatioKillsDeaths);
		AddBlock(AllianceStatisticsType.DestroyedTraps, AllianceStatisticsType.DestroyedCities);
		AddBlock(AllianceStatisticsType.Wins, AllianceStatisticsType.Defeats, AllianceStatisticsType.RatioWinsDefeats);
		AddBottomSpacing();
	}

	protected virtual void TopBorder()
	{
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	/// <summary>The gap after an item: small within a block, large after it.</summary>
	protected virtual void AddScrollSpacing(bool small)
	{
		Scroll.AddChild(new SpacingControl(0, small ? 3 : 10));
	}

	/// <summary>The block's items; with the background, the first one's spans the block.</summary>
	private void AddBlock(params AllianceStatisticsType[] types)
	{
		for (int i = 0; i < types.Length; i++)
		{
			bool isRate = types[i] == AllianceStatisticsType.RatioKillsDeaths || types[i] == AllianceStatisticsType.RatioWinsDefeats;
			double value = isRate ? Value(types[0]) / Math.Max(1, Value(types[1])) : Value(types[i]);
			bool withBack = _useBackground && i == 0;
			AllianceStatisticItem item = (AllianceStatisticItem)Scroll.AddChild(IoCSetup.Resolve<AllianceStatisticItem>(types[i], value, isRate, withBack));
			if (withBack)
			{
				item.BackgroundHeightIncrease(types.Length - 1);
			}
			AddScrollSpacing(i < types.Length - 1);
		}
	}

	private double Value(AllianceStatisticsType type)
	{
		double value;
		return _statistics.TryGetValue(type, out value) ? value : 0;
	}
}

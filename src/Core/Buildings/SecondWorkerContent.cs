/*
 * Base of a second-worker offer. A subclass supplies the price in gold, the description and the
 * hire action. CreateControls fills the description and the formatted price between layout hooks.
 * Hire reads the current city's gold and alerts when it is short. Otherwise it calls HireWorker
 * and then goes back one panel.
 */
using EZData;

/// <summary>The offer of a second worker: its description and price in gold; hiring it asks the server.</summary>
public abstract class SecondWorkerContent : DynamicControl
{
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privatePriceProperty = new Property<string>();

	protected SecondWorkerContent(string prefabName)
		: base(prefabName)
	{
	}

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public Property<string> PriceProperty
	{
		get { return _privatePriceProperty; }
	}

	public string Price
	{
		get { return PriceProperty.GetValue(); }
		set { PriceProperty.SetValue(value); }
	}

	/// <summary>Hires the worker; refused while the gold is short of its price.</summary>
	public void Hire()
	{
		long gold;
		// When the city has no "gold" entry, gold stays 0.
		CoreBase.Game.User.CurrentCity.Resources.TryGetValue("gold", out gold);
		// An equal amount is enough; for example, gold 100 against a price of 100 goes on to hire.
		if (gold < PriceInGold)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleToPerformActionNotEnoughGoldGoToBankToBuyGold, null, null);
			return;
		}
		HireWorker();
		// Goes back right after HireWorker returns, without waiting for any reply.
		PanelManager.Back();
	}

	/// <summary>
	/// Read twice, once for the check in Hire and once for the shown price, so it should return the
	/// same value both times.
	/// </summary>
	protected abstract long PriceInGold { get; }

	protected abstract string DescriptionText { get; }

	protected abstract void HireWorker();

	protected override void CreateControls()
	{
		AddTopBorder();
		Description = DescriptionText;
		AddDescriptionSpacing();
		Price = Helper.FormatNumberWithSeparator(PriceInGold);
		AddBottomBorder();
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddDescriptionSpacing()
	{
	}

	protected virtual void AddBottomBorder()
	{
	}
}

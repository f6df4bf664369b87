using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A resource to send an ally: what the city (data CityId) holds of it and the amount typed.</summary>
public class SendResourceItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateHaveProperty = new Property<string>();
	private readonly Property<long> _privateCountProperty = new Property<long>();
	private readonly Property<int> _privateKeyboardOffsetProperty = new Property<int>();

	public SendResourceItem(ResourceType resourceType)
		: base("World/SendResourceItem")
	{
		ResourceType = resourceType;
	}

	public ResourceType ResourceType { get; }

	/// <summary>The resource's name in the city's resources.</summary>
	public string ResourceName
	{
		get { return DetailResourcesStatistics.ResourceName(ResourceType); }
	}

	/// <summary>How much of it the city holds.</summary>
	public long Held
	{
		get
		{
			long held;
			CoreBase.Game.User.GetCity(Data.CityId).Resources.TryGetValue(ResourceName, out held);
			return held;
		}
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

	public Property<string> HaveProperty
	{
		get { return _privateHaveProperty; }
	}

	public string Have
	{
		get { return HaveProperty.GetValue(); }
		set { HaveProperty.SetValue(value); }
	}

	public Property<long> CountProperty
	{
		get { return _privateCountProperty; }
	}

	/// <summary>The amount to send.</summary>
	public long Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	public Property<int> KeyboardOffsetProperty
	{
		get { return _privateKeyboardOffsetProperty; }
	}

	/// <summary>How far the field moves up while the on-screen keyboard is open.</summary>
	public int KeyboardOffset
	{
		get { return KeyboardOffsetProperty.GetValue(); }
		set { KeyboardOffsetProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Name = DetailResourcesStatistics.Caption(ResourceType);
		Have = Helper.FormatNumberWithSeparator(Held);
		KeyboardOffset = GetKeyboardOffset();
	}

	protected virtual int GetKeyboardOffset()
	{
		return 0;
	}
}

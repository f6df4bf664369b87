/*
 * Holds a slider's count, the most it may take, and that most's display text as bindable
 * properties; Max sets the count to the most.
 */
using EZData;

/// <summary>A slider choosing a count from 0 to its most; the count can be typed in, Max takes the most.</summary>
public class CountSlider : Context
{
	private readonly Property<int> _privateCountProperty = new Property<int>();
	private readonly Property<int> _privateMaxCountProperty = new Property<int>();
	private readonly Property<string> _privateMaxCountTextProperty = new Property<string>();

	public Property<int> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public int Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	public Property<int> MaxCountProperty
	{
		get { return _privateMaxCountProperty; }
	}

	public int MaxCount
	{
		get { return MaxCountProperty.GetValue(); }
		set { MaxCountProperty.SetValue(value); }
	}

	public Property<string> MaxCountTextProperty
	{
		get { return _privateMaxCountTextProperty; }
	}

	public string MaxCountText
	{
		get { return MaxCountTextProperty.GetValue(); }
		set { MaxCountTextProperty.SetValue(value); }
	}

	public void Max()
	{
		// Copies the current MaxCount; a later change to MaxCount does not carry over into Count.
		Count = MaxCount;
	}
}

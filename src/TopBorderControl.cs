/*
 * Dynamic control whose prefab name is chosen by withLine, with a bindable border-visibility flag
 * that starts hidden unless the two-argument constructor sets it.
 */
using EZData;

public class TopBorderControl : DynamicControl
{
    private readonly Property<bool> _privateBorderVisibilityProperty = new Property<bool>();
    /// <summary>
    /// A single bool argument binds here to withLine, not showBorder, so new TopBorderControl(true)
    /// gives the line prefab with the border hidden.
    /// </summary>
    public TopBorderControl(bool withLine = true) : base(withLine ? "TopBorderControlWithLine" : "TopBorderControl")
    {
        BorderVisibility = false;
    }
    public TopBorderControl(bool showBorder, bool withLine) : base(withLine ? "TopBorderControlWithLine" : "TopBorderControl")
    {
        BorderVisibility = showBorder;
    }
    public Property<bool> BorderVisibilityProperty { get { return _privateBorderVisibilityProperty; } }
    public bool BorderVisibility
    {
        get { return BorderVisibilityProperty.GetValue(); }
        set { BorderVisibilityProperty.SetValue(value); }
    }
}

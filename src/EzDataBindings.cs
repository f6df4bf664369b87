/*
 * Four bindings turn a bool value into a visual change on the same GameObject, each by overriding
 * ApplyNewValue. The first tints a UIWidget with one of two colors. The second moves and mirrors
 * the transform. The other two swap a sprite's shader between a black-and-white shader and the
 * normal transparent one.
 */
using UnityEngine;

public class ColorBooleanBinding : CustomBindingTemplate<bool>
{
    public bool Invert = false;
    public Color trueColor;
    public Color falseColor;

    private UIWidget _widget = null;
    protected UIWidget Widget
    {
        get
        {
            // The UIWidget is looked up once and cached in _widget. If the object has no UIWidget,
            // the field stays null and the lookup runs again on the next access.
            var w = _widget ?? GetComponent<UIWidget>();
            _widget = w;
            return w;
        }
    }

    protected override void ApplyNewValue(bool newValue)
    {
        // XOR flips the value when Invert is set. For example, newValue true with Invert true
        // gives false, so falseColor is applied.
        bool tmpValue = newValue ^ Invert; // true xor Invert
        Widget.color = tmpValue ? trueColor : falseColor;

        // Hack! - force Unity to repaint widget
        Widget.enabled = !Widget.enabled;
        Widget.enabled = !Widget.enabled;

    }
}

public class ProgressArrowEffectBinding : NguiBooleanBinding
{
    public Vector3 leftToRightPos = Vector3.zero;
    public Vector3 rightToLeftPos = Vector3.zero;

	protected override void ApplyNewValue(bool newValue)
	{
        transform.localPosition = newValue ? leftToRightPos : rightToLeftPos;
        // An X scale of -1 mirrors the arrow horizontally for false; true keeps the normal
        // orientation.
        transform.localScale = new Vector3((newValue ? 1 : -1), 1f, 1f);
	}
}

public class UI2dSpriteGreyscaleBinding : NguiBooleanBinding
{
    public UI2DSprite sprite = null;

	protected override void ApplyNewValue(bool value)
	{
        // A sprite assigned in the inspector wins; otherwise the component on this object is used.
        // If neither exists, the call does nothing.
        if (sprite == null)
        {
            sprite = GetComponent<UI2DSprite>();
        }

        if (sprite == null)
            return;

        var shader = value ? Shader.Find("Unlit/BW") : Shader.Find("Unlit/Transparent Colored");
        sprite.shader = shader;
	}
}

public class UISpriteGreyscaleBinding : NguiBooleanBinding
{
    public UISprite sprite = null;

	protected override void ApplyNewValue(bool value)
	{
        if (sprite == null)
        {
            sprite = GetComponent<UISprite>();
        }

        if (sprite == null)
            return;

        var shader = value ? Shader.Find("Unlit/BW1") : Shader.Find("Unlit/Transparent Colored");
        sprite.shader = shader;
	}
}

using System;
using System.Collections.Generic;

/// <summary>A dialog as large as the controls it holds.</summary>
public class CompactDialog : DialogControl
{
	private readonly List<DynamicControl> _compactControls = new List<DynamicControl>();

	public CompactDialog(string prefabName)
		: base(prefabName)
	{
	}

	protected void AddCompactControl(DynamicControl control)
	{
		_compactControls.Add(control);
	}

	/// <summary>Sizes the dialog to its controls stacked: their heights added, the widest width.</summary>
	protected void CalculateCompact()
	{
		int width = 0;
		int height = 0;
		foreach (DynamicControl control in _compactControls)
		{
			Point size = control.PreferableSize;
			width = Math.Max(width, size.X);
			height += size.Y;
		}
		Width = width;
		Height = height;
	}
}

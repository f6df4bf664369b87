using System;

/// <summary>How a symbol of a label is drawn.</summary>
[Flags]
public enum UISymbolOptions
{
}

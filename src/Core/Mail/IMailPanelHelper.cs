/// <summary>The skin's part of the mail panel: its tab control.</summary>
public interface IMailPanelHelper
{
	TabControl AddTabControl(DynamicControl layout);
}

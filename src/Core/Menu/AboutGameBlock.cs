/*
 * Shows the running build's version and a support caption, both set in the constructor instead of
 * in CreateControls. Support opens the ticket panel through MainMenuPanel.Open, so the panel type
 * is resolved through IoCSetup.
 */
using EZData;
using UnityEngine;

/// <summary>The game's version; its support button opens a support request.</summary>
public class AboutGameBlock : DynamicControl
{
	private readonly Property<string> _privateVersionProperty = new Property<string>();
	private readonly Property<string> _privateSupportTextProperty = new Property<string>();

	public AboutGameBlock()
		: base("AboutGameBlock")
	{
		// Application.version is the version string of the Unity player build.
		Version = Application.version;
		SupportText = Language.Common.Support;
	}

	public Property<string> VersionProperty
	{
		get { return _privateVersionProperty; }
	}

	public string Version
	{
		get { return VersionProperty.GetValue(); }
		set { VersionProperty.SetValue(value); }
	}

	public Property<string> SupportTextProperty
	{
		get { return _privateSupportTextProperty; }
	}

	public string SupportText
	{
		get { return SupportTextProperty.GetValue(); }
		set { SupportTextProperty.SetValue(value); }
	}

	public void Support()
	{
		MainMenuPanel.Open<SupportTicketPanel>();
	}
}

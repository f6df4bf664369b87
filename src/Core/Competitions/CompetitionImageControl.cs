/*
 * Shows the title and picture of the competition held by the nearest CompetitionInfoPanel
 * ancestor. It reads nothing until CreateControls, so the control must be attached under such a
 * panel before its controls are made.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>The picture and name of the competition of the panel it stands in.</summary>
public class CompetitionImageControl : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateImageProperty = new Property<string>();

	public CompetitionImageControl()
		: base("Competitions/CompetitionImageControl")
	{
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
	}

	public Property<string> ImageProperty
	{
		get { return _privateImageProperty; }
	}

	public string Image
	{
		get { return ImageProperty.GetValue(); }
		set { ImageProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		CompetitionData competition = FindParent<CompetitionInfoPanel>().Competition;
		Title = CompetitionManager.GetName(competition);
		// The image path is the folder plus the enum value's name, so each CompetitionsType needs
		// a sprite with that name.
		Image = "Competitions/" + competition.Type;
	}
}

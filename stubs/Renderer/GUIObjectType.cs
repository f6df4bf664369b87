// Stand-in for the game's renderer of 3D models over the panels: the models it knows.
/// <summary>A 3D model the panels show: a unit of a tier, wide, in full colour or in selective colour.</summary>
public enum GUIObjectType
{
	None,
	SpearUnitWide,
	SpearUnitWideSelectiveColor,
	BasicUnitWide,
	BasicUnitWideSelectiveColor,
	LightUnitWide,
	LightUnitWideSelectiveColor,
	HardUnitWide,
	HardUnitWideSelectiveColor,
	ArmoredUnitWide,
	ArmoredUnitWideSelectiveColor,
	Chest1Opengl3,
	Chest1,
	RedBackgroud,
	BackgroundPanel,
	LevelUpStone3d
}

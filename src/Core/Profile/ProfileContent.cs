using System;
using Data;

/// <summary>The details of a profile (data "statistic"), which the skin lays out around a ProfileContainer.</summary>
public class ProfileContent : DynamicControl
{
	protected ProfileContent(string prefabName)
		: base(prefabName)
	{
		RequireContextBinding = false;
	}

	/// <summary>The skin's content; its constructor is protected, so it is made through reflection.</summary>
	public static ProfileContent Create()
	{
		return (ProfileContent)Activator.CreateInstance(IoCSetup.ResolveType<ProfileContent>(), true);
	}

	protected override void CreateControls()
	{
		FillPanel(Data.Get<UserStatistic>("statistic"));
	}

	protected virtual void FillPanel(UserStatistic stats)
	{
		AddChild(IoCSetup.Resolve<ProfileContainer>(stats));
	}
}

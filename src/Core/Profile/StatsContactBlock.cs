using System;
using Data;
using EZData;

/// <summary>
/// What the user can do with another player (data "statistic"): write, and block or unblock as the
/// blacklist has the player; a blocked player's mark has an unblock button where the skin shows one.
/// </summary>
public class StatsContactBlock : DynamicControl
{
	private readonly Property<string> _privateWriteCaptionProperty = new Property<string>();
	private readonly Property<string> _privateBlockCaptionProperty = new Property<string>();
	private readonly Property<bool> _privateBlockedProperty = new Property<bool>();
	private readonly Property<bool> _privateUnblockVisibleProperty = new Property<bool>();

	private long _userId;

	/// <summary>A block of the height.</summary>
	public StatsContactBlock(int height)
		: base("StatsContactBlock")
	{
		Height = height;
	}

	public event Action WriteClicked;

	public event Action BlockClicked;

	public event Action UnblockClicked;

	public Property<string> WriteCaptionProperty
	{
		get { return _privateWriteCaptionProperty; }
	}

	public string WriteCaption
	{
		get { return WriteCaptionProperty.GetValue(); }
		set { WriteCaptionProperty.SetValue(value); }
	}

	public Property<string> BlockCaptionProperty
	{
		get { return _privateBlockCaptionProperty; }
	}

	public string BlockCaption
	{
		get { return BlockCaptionProperty.GetValue(); }
		set { BlockCaptionProperty.SetValue(value); }
	}

	public Property<bool> BlockedProperty
	{
		get { return _privateBlockedProperty; }
	}

	public bool Blocked
	{
		get { return BlockedProperty.GetValue(); }
		set { BlockedProperty.SetValue(value); }
	}

	public Property<bool> UnblockVisibleProperty
	{
		get { return _privateUnblockVisibleProperty; }
	}

	public bool UnblockVisible
	{
		get { return UnblockVisibleProperty.GetValue(); }
		set { UnblockVisibleProperty.SetValue(value); }
	}

	/// <summary>Whether the blocked mark has its unblock button.</summary>
	public virtual bool UnblockContactCloseButtonVisible
	{
		get { return false; }
	}

	public void Write()
	{
		WriteClicked?.Invoke();
	}

	/// <summary>Blocks the player, or unblocks one already blocked.</summary>
	public void Block()
	{
		(Blocked ? UnblockClicked : BlockClicked)?.Invoke();
	}

	/// <summary>The blocked mark's button: unblocks the player.</summary>
	public void Unblock()
	{
		if (UnblockVisible)
		{
			UnblockClicked?.Invoke();
		}
	}

	public override void Clean()
	{
		CoreBase.Game.MailManager.BlacklistChanged -= ShowBlocked;
		base.Clean();
	}

	protected override void CreateControls()
	{
		_userId = Data.Get<UserStatistic>("statistic").User.Id;
		WriteCaption = Language.Common.WriteMessage;
		ShowBlocked();
		CoreBase.Game.MailManager.BlacklistChanged += ShowBlocked;
	}

	private void ShowBlocked()
	{
		Blocked = CoreBase.Game.MailManager.IsBlocked(_userId);
		UnblockVisible = Blocked && UnblockContactCloseButtonVisible;
		BlockCaption = Blocked ? Language.Information_AboutOtherPlayers_Dialog.DeblockPlayer : Language.Information_AboutOtherPlayers_Dialog.BlockPlayer;
	}
}

/*
 * Subclasses of global UI controls and implementations of helper interfaces that adjust alliance,
 * bank, blacklist and boost screens. Most of them override layout hooks, either adding a
 * TopBorderControl or a spacing control or leaving the body empty so nothing is added there, and
 * fix dialog sizes through base constructor arguments. Text hooks wrap localized strings in NGUI
 * color tags, with inner values in their own tags closed by [-]. The bank classes keep extra
 * values in EZData.Property fields and fill them in CreateControls after base.CreateControls has
 * run. They pick prefabs, heights and positions from a proposal's Type, Proposal amount and
 * ImgUrl, and handle a zero-amount proposal as a free gold offer that is claimed through
 * FreeOfferTransaction.
 */
using System.Linq;

namespace Veltelix
{
	// Global Overrides

	public class AllianceWallPanelContent : global::AllianceWallPanelContent
	{
		public AllianceWallPanelContent(Data.AllianceData allianceData)
			: base(allianceData)
		{
		}

		protected override void AddTopSpacing()
		{
			// The top gap is a SpacingControl built with (0, 5), while the bottom hook below stays
			// empty, so spacing appears only above the wall content.
			AddChild(new SpacingControl(0, 5));
		}

		/// <summary>
		/// An empty override means this class adds nothing at this point of the layout.
		/// </summary>
		protected override void AddBottomSpacing()
		{
		}
	}

	public class AllianceWallWriteMessageDialog : global::AllianceWallWriteMessageDialog
	{
		/// <summary>
		/// The dialog's dimensions are fixed here and passed to the base constructor, so resizing
		/// this dialog means changing these two arguments.
		/// </summary>
		public AllianceWallWriteMessageDialog()
			: base(570, 404)
		{
		}
	}

	public class AllianceWallWriteMessageDialogContent : global::AllianceWallWriteMessageDialogContent
	{
		public AllianceWallWriteMessageDialogContent()
		{
		}

		protected override void SetShortMessage()
		{
			// The limit 150 is put in its own color tag and substituted as {0} into the localized
			// message, and the whole message is wrapped in an outer tag. The inner [-] returns to
			// the outer color and the last [-] closes the outer tag. The limit is a literal, so it
			// has to be kept in step with the wording of the localized string by hand.
			var maxMessageCountString = string.Format("[c6c2c2]{0}[-]", 150);
			ShortMessage = string.Format("[838181]" + Language.Alliance_PlayerIn_Dialog.MaxLengthOfMessage150Symbols + "[-]",
				maxMessageCountString);
		}
	}

	public class AlliancesListControl : global::AlliancesListControl
	{
		public AlliancesListControl(bool withRequests)
			: base(withRequests)
		{
		}

		protected override void TopBorder()
		{
			// The list gets the standard top border as a child, and its spacing hook below stays
			// empty.
			AddChild(new TopBorderControl());
		}

		protected override void AddSpacing()
		{
		}
	}


	public class AllianceBattleMailDetails : global::AllianceBattleMailDetails
	{
		/// <summary>
		/// The base receives the name of the container it builds the mail details in, and both
		/// spacing hooks are empty.
		/// </summary>
		public AllianceBattleMailDetails(Data.ReportMailData report)
			: base(report, "EmptyControlWithBackground")
		{
		}

		protected override void AddTopSpacing()
		{
		}

		protected override void AddBottomSpacing()
		{
		}

	}

	public class AllianceBattleMailList : global::AllianceBattleMailList
	{
		public AllianceBattleMailList()
		{
		}

		protected override void AddBackground()
		{
			// The background is stored in _bg for the base class. The as cast leaves _bg null if
			// AddChild returns anything other than a BackgroundControl.
			_bg = AddChild(new BackgroundControl()) as BackgroundControl;
		}

		protected override void AddSpacing()
		{
		}
	}

	public class AllianceBattleMailListItem : global::AllianceBattleMailListItem
	{
		public AllianceBattleMailListItem(Data.ReportMailData mail)
			: base(mail)
		{
			// These tags are assigned after the base constructor has run, so they replace whatever
			// values the base set for the victory and defeat colors.
			VictoryColor = "[54661c]";
			LostColor = "[8c1c00]";
		}
	}

	public class AllianceBattleMailListItemHelper : IAllianceBattleMailListItemHelper
	{
		public AllianceBattleMailListItemHelper()
		{
		}

		public string FormatDateTime(System.DateTime date)
		{
			// The time is converted to local time first and then written as 24-hour hours:minutes
			// followed by day/month/four-digit year. The colon and slashes sit outside the
			// placeholders, so they are literal text and do not follow the culture's date
			// separator.
			return string.Format("{0:HH}:{0:mm} {0:dd}/{0:MM}/{0:yyyy}", date.ToLocalTime());
		}
	}


	public class AllianceBattleMailPanel : global::AllianceBattleMailPanel
	{
		public AllianceBattleMailPanel()
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl());
		}
	}


	public class EnemyAllianceLeaderWriteMailControl : global::EnemyAllianceLeaderWriteMailControl
	{
		public EnemyAllianceLeaderWriteMailControl()
		{
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl());
		}
	}


	public class EnemyAllianceMembersTabControl : global::EnemyAllianceMembersTabControl
	{
		public EnemyAllianceMembersTabControl(Data.AllianceData allianceData)
			: base(allianceData)
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl());
		}

		protected override void AddTopSpacing()
		{
			// The members tab uses a 5-unit VBorderSpacingControl at the top, while the management
			// tab uses 3, and neither adds bottom spacing.
			AddChild(new VBorderSpacingControl(5));
		}

		protected override void AddBottomSpacing()
		{
		}
	}


	public class EnemyAllianceTabControl : global::EnemyAllianceTabControl
	{
		public EnemyAllianceTabControl(Data.AllianceData allianceData) : base(allianceData)
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl());
		}

		protected override void AddTopSpacing()
		{
		}
	}


	public class EnemyAllianceWallTabControl : global::EnemyAllianceWallTabControl
	{
		public EnemyAllianceWallTabControl(Data.AllianceData allianceData)
			: base(allianceData)
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl());
		}
	}


	public class AllianceManagementTabControl : global::AllianceManagementTabControl
	{
		public AllianceManagementTabControl()
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl());
		}

		protected override void AddTopSpacing()
		{
			AddChild(new VBorderSpacingControl(3));
		}

		protected override void AddBottomSpacing()
		{
		}
	}


	public class AllianceMembersTabControl : global::AllianceMembersTabControl
	{
		public AllianceMembersTabControl()
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl());
		}

		protected override void AddTopSpacing()
		{
			AddChild(new VBorderSpacingControl(5));
		}

		protected override void AddBottomSpacing()
		{
		}
	}

	public class AllianceCancelRequestByUserDialog : global::AllianceCancelRequestByUserDialog
	{
		public AllianceCancelRequestByUserDialog()
			: base(568, 585)
		{
		}
	}


	public class AllianceExpelUserDialog : global::AllianceExpelUserDialog
	{
		public AllianceExpelUserDialog()
			: base(565, 469)
		{
		}
	}

	public class AllianceExpelUserDialogContent : global::AllianceExpelUserDialogContent
	{
		public AllianceExpelUserDialogContent()
		{
		}

		protected override void SetTitleText()
		{
			// The member's name comes from _allianceMemberData, which must already be set when the
			// title is built. The name is put in its own color tag and substituted into the
			// localized confirmation question, which carries the outer tag.
			Title = string.Format("[838181]" + Language.Message.YouSureYouWantToExpelPlayerNFromClan + "[-]",
				"[c6c2c2]" + _allianceMemberData.User.Name + "[-]");
		}

		/// <summary>
		/// Left empty, so any font style the base asks for is ignored.
		/// </summary>
		protected override void SetFontStyle(UnityEngine.FontStyle style)
		{
		}
	}


	public class AlliancePlayerMenuDialogContent : global::AlliancePlayerMenuDialogContent
	{
		public AlliancePlayerMenuDialogContent()
		{
		}

		protected override void SetControlsPosition()
		{
			// Both positions depend on whether the rank control is shown. When it is visible, the
			// name sits at y -18 and the icon at x -265. When it is hidden, the name drops to y
			// -70 and the icon moves to x -235, taking the space the rank control would use.
			UserNamePosition = RangControlVisible ? new UnityEngine.Vector3(40, -18) : new UnityEngine.Vector3(40, -70);
			IconPosition = RangControlVisible ? new UnityEngine.Vector3(-265, -41) : new UnityEngine.Vector3(-235, -41);
		}
	}

	public class AllianceRoleChangeDialog : global::AllianceRoleChangeDialog
	{
		public AllianceRoleChangeDialog()
			: base(565, 859)
		{
		}
	}


	public class AllianceSearchControl : global::AllianceSearchControl
	{
		public AllianceSearchControl()
		{
		}

		public override void SetFoundAlliances(int count)
		{
			// The found count is substituted into the localized "updated every hour" text inside
			// its own color tag. SetMessage instead replaces InfoTitle with a single-tagged plain
			// message, so the last call wins.
			InfoTitle = string.Format("[838181]" + Language.Alliance_PlayerNotIn_Dialog.DataClanAreUpdatedEveryHourFoundClan + "[-]",
				"[c6c2c2]" + count + "[-]");
		}

		public override void SetMessage(string message)
		{
			InfoTitle = "[838181]" + message + "[-]";
		}
	}

	public class AllianceSearchItemControl : global::AllianceSearchItemControl
	{
		public AllianceSearchItemControl(Data.AllianceData allianceData, bool alreadySendRequest)
			: base(allianceData, alreadySendRequest)
		{
		}

		protected override void SetInfoButtonPosition(bool isCentered)
		{
			// A centered info button sits lower at y -50. Otherwise it sits at y -15, and x stays
			// 90 in both cases.
			InfoBtnPosition =
				isCentered ? new UnityEngine.Vector3(90, -50, 0) : new UnityEngine.Vector3(90, -15, 0);
		}

		protected override string GetAllianceType()
		{
			// Only AllianceStatusType.Open gets the open label, and every other status value falls
			// through to the closed label with its own color.
			return _allianceData.AllianceStatus == Braredex.Vikings.Server.API.AllianceStatusType.Open
				? "[6b3005]" + Language.AnotherAlliance_Information_Dialog.Opened + "[-]"
				: "[8C0000]" + Language.Alliance_PlayerNotIn_Dialog.Closed + "[-]";
		}

		protected override void SetMembersCount()
		{
			// The color tag is chosen first and the text is appended to it. For example, 30
			// members with a maximum of 30 gives the full-alliance tag followed by "30/30[-]",
			// while 12 of 30 gets the other tag. Only exact equality counts as full.
			MembersCount = _allianceData.MembersCount == _allianceData.MaxMembers ? "[8C0000]" : "[6b3005]";
			MembersCount += _allianceData.MembersCount + "/" + _allianceData.MaxMembers + "[-]";
		}
	}

	public class AllianceSearchItemControlContainer : global::AllianceSearchItemControlContainer
	{
		public AllianceSearchItemControlContainer(Data.AllianceData allianceData, bool alreadySendRequest)
			: base(allianceData, alreadySendRequest, 750, 205)
		{
		}
	}


	public class AllianceStatusChangeDialog : global::AllianceStatusChangeDialog
	{
		public AllianceStatusChangeDialog()
			: base(580, 544)
		{
		}
	}


	public class AllianceUserRequestsControl : global::AllianceUserRequestsControl
	{
		public AllianceUserRequestsControl(Braredex.Vikings.Server.API.MessageType requestsType)
			: base(requestsType)
		{
		}

		protected override void AddTopSpacing()
		{
			AddChild(new VBorderSpacingControl(3));
		}

		protected override void AddBottomSpacing()
		{
		}
	}


	public class CreateAllianceTabControl : global::CreateAllianceTabControl
	{
		public CreateAllianceTabControl()
		{
		}

		protected override void AddBottomSpacing()
		{
		}

		protected override void AddTopSpacing()
		{
			AddChild(new VBorderSpacingControl(6));
		}

		protected override void TopBorder()
		{
			// The create tab passes two flags to its top border, unlike the other tabs, and uses a
			// 6-unit top spacing.
			AddChild(new TopBorderControl(true, true));
		}
	}


	public class MyAllianceTabControl : global::MyAllianceTabControl
	{
		public MyAllianceTabControl()
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl());
		}

		protected override void AddSpacing()
		{
		}

		protected override void AddScrollTopSpacing()
		{
		}

		protected override void AddScrollSpacing()
		{
			// These gaps go into the inner _scroll rather than the control itself: 8 units at the
			// base's scroll-spacing point and 3 units between blocks.
			_scroll.AddChild(new SpacingControl(0, 8));
		}

		protected override void AddScrollBlockSpacing()
		{
			_scroll.AddChild(new SpacingControl(0, 3));
		}
	}


	public class RequestsTabControl : global::RequestsTabControl
	{
		public RequestsTabControl()
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl());
		}

		protected override void AddTopSpacing()
		{
		}

		protected override void AddTabSpacing()
		{
		}
	}

	public class BankBonusItem : global::BankBonusItem
	{
		/// <summary>
		/// Holds the state of the separator line. LineVisibleProperty exposes the property object
		/// and LineVisible reads and writes its value.
		/// </summary>
		private readonly EZData.Property<bool> _privateLineVisibleProperty = new EZData.Property<bool>();

		public BankBonusItem(Data.PresentData presentData, bool isInDetail = false)
			: base(presentData, isInDetail)
		{
		}

		public EZData.Property<bool> LineVisibleProperty
		{
			get { return _privateLineVisibleProperty; }
		}

		public bool LineVisible
		{
			get { return LineVisibleProperty.GetValue(); }
			set { LineVisibleProperty.SetValue(value); }
		}

		// Methods

		protected override void CreateControls()
		{
			base.CreateControls();
			// This runs after base.CreateControls, so IndexInParent is already set. The first item
			// in its parent (index 0) hides the line and every later item shows it.
			LineVisible = IndexInParent != 0;
		}

		protected override string GetHintDescriptionMainColor()
		{
			return "[909BB0]";
		}
	}

	public class BankFullPresentsListDialog : global::BankFullPresentsListDialog
	{
		// Fields
		protected DynamicControl _back;

		// Constructors
		public BankFullPresentsListDialog()
		{
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl());
		}

		protected override void AddBackground()
		{
			// _back is assigned here, and AddOffer adds Offer into it. AddBackground therefore has
			// to run before AddOffer, or _back is still null when the offer is added.
			AddChild(_back = new BackgroundControl());
		}

		protected override void AddOffer()
		{
			_back.AddChild(Offer);
		}

		protected override string GetPrefabByType()
		{
			// Starts as an empty string, so Simple and any type not listed below return an empty
			// prefab name.
			var bankPrefabName = string.Empty;
			if (ProposalData.Type == Braredex.Vikings.Server.API.Dictionary.ProposalType.EventOffer)
			{
				bankPrefabName = "BankPanel/EventTriggerOffer/BankEventTriggerOfferItemInDetailExtended";
			}
			else if (ProposalData.Type == Braredex.Vikings.Server.API.Dictionary.ProposalType.Trigger)
			{
				// Within Trigger offers, a Proposal of exactly 0 selects the free-offer detail
				// prefab and any other amount selects the paid one.
				bankPrefabName = ProposalData.Proposal == 0f
					? "BankPanel/TriggerOffer/BankTriggerFreeOfferInDetailExtended"
					: "BankPanel/TriggerOffer/BankTriggerOfferItemInDetailExtended";
			}
			else if (ProposalData.Type == Braredex.Vikings.Server.API.Dictionary.ProposalType.SpecialOffer)
			{
				bankPrefabName = "BankPanel/SpecialOffer/BankSpecialOfferItemInDetailExtended";
			}
			else if (ProposalData.Type == Braredex.Vikings.Server.API.Dictionary.ProposalType.PackageOffer)
			{
				bankPrefabName = "BankPanel/PackageOffer/BankPackageOfferItemInDetailExtended";
			}
			return bankPrefabName;
		}
	}

	public class BankOffer : global::BankOffer
	{
		/// <summary>
		/// Set only by the constructor that takes an index. The other constructor leaves it false,
		/// so CreateControls skips the free-offer fields for items built that way.
		/// </summary>
		private bool _itemFreeOffer;

		private readonly EZData.Property<UnityEngine.Texture2D> _privateIconTextureProperty =
			new EZData.Property<UnityEngine.Texture2D>();

		private readonly EZData.Property<string> _privateItemNameProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateCountTextProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateTakeButtonTextProperty = new EZData.Property<string>();
		private readonly EZData.Property<bool> _privateIsVisibleUpBorderProperty = new EZData.Property<bool>();
		private readonly EZData.Property<bool> _privateHasVisiblePresentsProperty = new EZData.Property<bool>();

		private readonly EZData.Property<UnityEngine.Vector3> _privateContentPositionProperty =
			new EZData.Property<UnityEngine.Vector3>();

		/// <summary>
		/// It is static because the constructor has to name the prefab inside the base(...) call,
		/// where instance members cannot be used.
		/// </summary>
		private static string FreeOfferPrefabName = "BankPanel/TriggerOffer/BankTriggerFreeOfferItem";

		/// <summary>
		/// The free-offer test (Proposal 0 and Type Trigger) runs before the base constructor, so
		/// such offers load FreeOfferPrefabName instead of the prefab the caller passed.
		/// </summary>
		public BankOffer(ProposalData proposalData, int index, string prefabName, HintControl hint)
			: base(proposalData, index,
				proposalData.Proposal == 0 &&
				proposalData.Type == Braredex.Vikings.Server.API.Dictionary.ProposalType.Trigger
					? FreeOfferPrefabName
					: prefabName, hint)
		{
			// The first offer (index 0) hides its upper border, and each later one shows it.
			IsVisibleUpBorder = index != 0;
			// The same test that chose the prefab is repeated here and stored, so CreateControls
			// can fill in gold, name and claim text for a free offer.
			_itemFreeOffer = proposalData.Proposal == 0 &&
			                 proposalData.Type == Braredex.Vikings.Server.API.Dictionary.ProposalType.Trigger;
		}

		public BankOffer(ProposalData proposalData, string prefabName, HintControl hint)
			: base(proposalData, prefabName, hint)
		{
		}

		public EZData.Property<UnityEngine.Texture2D> IconTextureProperty
		{
			get { return _privateIconTextureProperty; }
		}

		public UnityEngine.Texture2D IconTexture
		{
			get { return IconTextureProperty.GetValue(); }
			set { IconTextureProperty.SetValue(value); }
		}

		public EZData.Property<string> ItemNameProperty
		{
			get { return _privateItemNameProperty; }
		}

		public string ItemName
		{
			get { return ItemNameProperty.GetValue(); }
			set { ItemNameProperty.SetValue(value); }
		}

		public EZData.Property<string> CountTextProperty
		{
			get { return _privateCountTextProperty; }
		}

		public string CountText
		{
			get { return CountTextProperty.GetValue(); }
			set { CountTextProperty.SetValue(value); }
		}

		public EZData.Property<string> TakeButtonTextProperty
		{
			get { return _privateTakeButtonTextProperty; }
		}

		public string TakeButtonText
		{
			get { return TakeButtonTextProperty.GetValue(); }
			set { TakeButtonTextProperty.SetValue(value); }
		}

		public EZData.Property<bool> IsVisibleUpBorderProperty
		{
			get { return _privateIsVisibleUpBorderProperty; }
		}

		public bool IsVisibleUpBorder
		{
			get { return IsVisibleUpBorderProperty.GetValue(); }
			set { IsVisibleUpBorderProperty.SetValue(value); }
		}

		public EZData.Property<bool> HasVisiblePresentsProperty
		{
			get { return _privateHasVisiblePresentsProperty; }
		}

		public bool HasVisiblePresents
		{
			get { return HasVisiblePresentsProperty.GetValue(); }
			set { HasVisiblePresentsProperty.SetValue(value); }
		}

		public EZData.Property<UnityEngine.Vector3> ContentPositionProperty
		{
			get { return _privateContentPositionProperty; }
		}

		public UnityEngine.Vector3 ContentPosition
		{
			get { return ContentPositionProperty.GetValue(); }
			set { ContentPositionProperty.SetValue(value); }
		}

		/// <summary>
		/// Sends a free-offer claim for this proposal's ProposalId to the server bank. This class
		/// does not check here whether the offer really is free.
		/// </summary>
		public void GetClick()
		{
			CoreBase.Server.Bank.FreeOfferTransaction(_proposalData.ProposalId);
		}

		public override Point PreferableSize
		{
			get
			{
				// Simple offers have a fixed height of 205. Every other type adds one 140-unit row
				// per six visible presents to a base height that depends on the image and on
				// whether the offer is free.
				switch (_proposalData.Type)
				{
					case Braredex.Vikings.Server.API.Dictionary.ProposalType.Simple:
						return new Point(base.PreferableSize.X, 205);
					default:
						var presents = GetVisiblePresents();
						// A free Trigger offer uses a base height of 720 and other offers use 940.
						// Both values apply only when ImgUrl is set, and without an image the base
						// height is 660.
						var offerHeight = _proposalData.Proposal == 0 &&
						                  _proposalData.Type == Braredex.Vikings.Server.API.Dictionary.ProposalType.Trigger
							? 720
							: 940;
						// Divides by 6f so that a partial row rounds up. For example, 7 presents
						// give CeilToInt(1.17) = 2 rows, so a free Trigger offer with an image is
						// 720 + 2*140 = 1000 high, and the same offer without an image is 660 +
						// 280 = 940. With no presents there are 0 rows.
						var itemRowsCount = UnityEngine.Mathf.CeilToInt(presents.Count/6f);
						var height = (!string.IsNullOrEmpty(_proposalData.ImgUrl) ? offerHeight : 660) +
						             itemRowsCount*140;
						return new Point(base.PreferableSize.X, height);
				}
			}
		}

		// Methods
		protected override void CreateControls()
		{
			base.CreateControls();
			// Content starts at y 0 when there is a banner image and is shifted to y 270 when
			// there is none.
			ContentPosition = !string.IsNullOrEmpty(_proposalData.ImgUrl)
				? new UnityEngine.Vector3(384, 0, 0)
				: new UnityEngine.Vector3(384, 270, 0);
			// Simple offers never set HasVisiblePresents, so it keeps the property's default
			// there.
			if (_proposalData.Type != Braredex.Vikings.Server.API.Dictionary.ProposalType.Simple)
				HasVisiblePresents = GetVisiblePresents().Count != 0;
			if (_itemFreeOffer)
			{
				// For a free offer, the amount shown is FullMoney with comma separators and no
				// decimals, labelled as gold, with the money icon from the client settings and the
				// claim caption on the button.
				CountText = Helper.FormatNumberWithSeparator(_proposalData.FullMoney, 0, ",", false);
				ItemName = Language.Common.Gold;
				TakeButtonText = Language.Common.Claim;
				SetImage(IconTextureProperty, CoreBase.Game.Dictionary.ClientSettings.MoneyIconPath, false);
			}
		}

		protected override void ManualUpdate()
		{
			// Updates right away and also hands Update to Helper.Wait1Frame, so the update runs a
			// second time through that helper.
			this.Update();
			Helper.Wait1Frame(Update);
		}

		protected override string GetHintText(Data.PresentData presentData)
		{
			// The hint shows the present's description in one color tag and " x" plus its value in
			// another. The value uses comma separators and no decimals.
			return "[C1C1BF]" + global::BankOffer.GetPresentDescription(presentData) + "[-][909BB0] x" +
			       Helper.FormatNumberWithSeparator(presentData.Value, 0, ",", false) + "[-]";
		}

		protected override void SetTitleForPackageOffer()
		{
			// Titles are looked up by the lower-cased current language code. If there is no entry
			// for that language, the ProductId is shown as text instead.
			Title = _proposalData.Titles.ContainsKey(LanguageInitializer.currentLang.ToLower())
				? _proposalData.Titles[LanguageInitializer.currentLang.ToLower()]
				: _proposalData.ProductId.ToString();
		}
	}

	public class BankOfferDetailInfoControl : global::BankOfferDetailInfoControl
	{
		private bool _itemFreeOffer;

		private readonly EZData.Property<UnityEngine.Texture2D> _privateIconTextureProperty =
			new EZData.Property<UnityEngine.Texture2D>();

		private readonly EZData.Property<string> _privateItemNameProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateCountTextProperty = new EZData.Property<string>();
		private readonly EZData.Property<bool> _privateTimeEnableProperty = new EZData.Property<bool>();
		private readonly EZData.Property<string> _privateRemainingTimeTextProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateRemainingTimeProperty = new EZData.Property<string>();
		private readonly EZData.Property<int> _privateRibbonTypeProperty = new EZData.Property<int>();
		private readonly EZData.Property<string> _privateTitleProperty = new EZData.Property<string>();
		private readonly EZData.Property<bool> _privateHasVisiblePresentsProperty = new EZData.Property<bool>();

		private readonly EZData.Property<UnityEngine.Vector3> _privateContentPositionProperty =
			new EZData.Property<UnityEngine.Vector3>();

		/// <summary>
		/// The prefab is chosen from the amount alone. Unlike BankOffer, any proposal with Proposal
		/// 0 gets the free detail prefab, whatever its type.
		/// </summary>
		public BankOfferDetailInfoControl(ProposalData proposalData)
			: base(proposalData,
				proposalData.Proposal == 0 ? "BankPanel/SpecialOffer/BankFreeOfferDetailInfoControl" : "BankPanel/SpecialOffer/BankOfferDetailInfoControl")
		{
			// This uses the same zero-amount test as the prefab choice, so the free prefab and the
			// free-offer fields in CreateControls always go together.
			_itemFreeOffer = _proposalData.Proposal == 0;
		}

		public EZData.Property<UnityEngine.Texture2D> IconTextureProperty
		{
			get { return _privateIconTextureProperty; }
		}

		public UnityEngine.Texture2D IconTexture
		{
			get { return IconTextureProperty.GetValue(); }
			set { IconTextureProperty.SetValue(value); }
		}

		public EZData.Property<string> ItemNameProperty
		{
			get { return _privateItemNameProperty; }
		}

		public string ItemName
		{
			get { return ItemNameProperty.GetValue(); }
			set { ItemNameProperty.SetValue(value); }
		}

		public EZData.Property<string> CountTextProperty
		{
			get { return _privateCountTextProperty; }
		}

		public string CountText
		{
			get { return CountTextProperty.GetValue(); }
			set { CountTextProperty.SetValue(value); }
		}

		public EZData.Property<bool> TimeEnableProperty
		{
			get { return _privateTimeEnableProperty; }
		}

		public bool TimeEnable
		{
			get { return TimeEnableProperty.GetValue(); }
			set { TimeEnableProperty.SetValue(value); }
		}

		public EZData.Property<string> RemainingTimeTextProperty
		{
			get { return _privateRemainingTimeTextProperty; }
		}

		public string RemainingTimeText
		{
			get { return RemainingTimeTextProperty.GetValue(); }
			set { RemainingTimeTextProperty.SetValue(value); }
		}

		public EZData.Property<string> RemainingTimeProperty
		{
			get { return _privateRemainingTimeProperty; }
		}

		public string RemainingTime
		{
			get { return RemainingTimeProperty.GetValue(); }
			set { RemainingTimeProperty.SetValue(value); }
		}

		public EZData.Property<int> RibbonTypeProperty
		{
			get { return _privateRibbonTypeProperty; }
		}

		public int RibbonType
		{
			get { return RibbonTypeProperty.GetValue(); }
			set { RibbonTypeProperty.SetValue(value); }
		}

		public EZData.Property<string> TitleProperty
		{
			get { return _privateTitleProperty; }
		}

		public string Title
		{
			get { return TitleProperty.GetValue(); }
			set { TitleProperty.SetValue(value); }
		}

		public EZData.Property<bool> HasVisiblePresentsProperty
		{
			get { return _privateHasVisiblePresentsProperty; }
		}

		public bool HasVisiblePresents
		{
			get { return HasVisiblePresentsProperty.GetValue(); }
			set { HasVisiblePresentsProperty.SetValue(value); }
		}

		public EZData.Property<UnityEngine.Vector3> ContentPositionProperty
		{
			get { return _privateContentPositionProperty; }
		}

		public UnityEngine.Vector3 ContentPosition
		{
			get { return ContentPositionProperty.GetValue(); }
			set { ContentPositionProperty.SetValue(value); }
		}

		public override UnityEngine.Transform ContentTransform
		{
			// Content is read from the "Content/childs" child path of the instance. Unity's
			// Transform.Find returns null if that path is missing.
			get { return Instance.transform.Find("Content/childs"); }
		}

		public override Point PreferableSize
		{
			get
			{
				// Measures the NGUI widgets under the content transform relative to it, so the
				// height follows whatever content was actually built.
				var contentBounds = NGUIMath.CalculateRelativeWidgetBounds(ContentTransform);
				var hasImage = !string.IsNullOrEmpty(_proposalData.ImgUrl);
				var width = 768;
				// The width is fixed at 768. The height is the rounded content height plus 554
				// with a banner image or 285 without one; for example, content 300.4 high with an
				// image gives 300 + 554 = 854.
				var height = UnityEngine.Mathf.RoundToInt(contentBounds.size.y) + (hasImage ? 554 : 285);
				return new Point(width, height);
			}
		}

		protected override void SetAdditionalPercentageValue()
		{
			// The bonus percentage uses a space as its group separator and no decimals, then has
			// "%" appended.
			AdditionalPercentage = string.Format("{0}%", Helper.FormatNumberWithSeparator(_proposalData.AdditionalPercentage, 0, " ", false));
		}

		/// <summary>
		/// Left empty, so the detail view adds no extra gold block.
		/// </summary>
		protected override void AddAdditionalGoldBlock()
		{
		}

		protected override void CreateControls()
		{
			base.CreateControls();
			RemainingTimeText = Language.Bank_Dialog.Remained;
			// The countdown is shown only when FinishTime is positive, so a finish time of zero or
			// less hides it.
			TimeEnable = _proposalData.FinishTime > 0;
			// SpecialOffer maps to ribbon 0 and PackageOffer to 1. Every other type, including
			// Trigger and Simple, shares ribbon 2.
			switch (_proposalData.Type)
			{
				case Braredex.Vikings.Server.API.Dictionary.ProposalType.SpecialOffer:
					RibbonType = 0;
					break;
				case Braredex.Vikings.Server.API.Dictionary.ProposalType.PackageOffer:
					RibbonType = 1;
					break;
				default:
					RibbonType = 2;
					break;
			}
			// Uses the same title lookup as BankOffer.SetTitleForPackageOffer: the lower-cased
			// language key first, with the ProductId as fallback.
			Title = _proposalData.Titles.ContainsKey(LanguageInitializer.currentLang.ToLower())
				? _proposalData.Titles[LanguageInitializer.currentLang.ToLower()]
				: _proposalData.ProductId.ToString();
			// The position follows BannerImageVisible as the base set it, rather than ImgUrl as
			// PreferableSize does. It is y 0 with a banner and y 275 without one.
			ContentPosition = BannerImageVisible ? new UnityEngine.Vector3(384, 0, 0) : new UnityEngine.Vector3(384, 275, 0);
			// This counts every entry in Presents.List, whereas BankOffer counts only the visible
			// presents.
			HasVisiblePresents = _proposalData.Presents.List.Count != 0;
			if (_itemFreeOffer)
			{
				CountText = Helper.FormatNumberWithSeparator(_proposalData.FullMoney, 0, ",", false);
				ItemName = Language.Common.Gold;
				SetImage(IconTextureProperty, CoreBase.Game.Dictionary.ClientSettings.MoneyIconPath, false);
			}
		}

		protected override void FrameUpdate()
		{
			base.FrameUpdate();
			// The remaining time is reformatted on every frame update, with a space as the
			// separator passed to SecondsToString.
			RemainingTime = _proposalData.RemainingTime.SecondsToString(" ");
		}
	}

	public class BankOfferHelper : IBankOfferHelper
	{
		// Constructors
		public BankOfferHelper()
		{
		}

		public int ChildPositionOffset
		{
			// The child offset is a constant 40, and the three spacing hooks above and below it
			// add nothing.
			get { return 40; }
		}

		// Methods
		public void AddPreSpacing(DynamicControl layout)
		{
		}

		public void AddMidSpacing(DynamicControl layout)
		{
		}

		public void AddPostSpacing(DynamicControl layout)
		{
		}

		public string GetAdditionalPercentageValue(ProposalData data)
		{
			// The percentage uses a space separator, while the gold value below uses a comma
			// separator.
			return string.Format("{0}%", Helper.FormatNumberWithSeparator(data.AdditionalPercentage, 0, " ", false));
		}

		public string GetAdditionalGoldValue(ProposalData data)
		{
			// Returns an empty string when AdditionalMoney is zero or negative, so callers can
			// show nothing instead of a zero bonus.
			return data.AdditionalMoney > 0f ? Helper.FormatNumberWithSeparator(data.AdditionalMoney, 0, ",", false) : string.Empty;
		}
	}

	public class BankOfferInDetailExtended : global::BankOfferInDetailExtended
	{
		private readonly EZData.Property<string> _privateTakeButtonTextProperty = new EZData.Property<string>();


		public BankOfferInDetailExtended(ProposalData proposalData, Point preferableSize, string prefabName,
			HintControl hint = null) : base(proposalData, preferableSize, prefabName, hint)
		{
		}

		public EZData.Property<string> TakeButtonTextProperty
		{
			get { return _privateTakeButtonTextProperty; }
		}

		public string TakeButtonText
		{
			get { return TakeButtonTextProperty.GetValue(); }
			set { TakeButtonTextProperty.SetValue(value); }
		}

		protected override void CreateControls()
		{
			base.CreateControls();
			// Runs after base.CreateControls and sets the button caption to the localized claim
			// text.
			TakeButtonText = Language.Common.Claim;
		}

		public void GetClick()
		{
			// Claims the free offer by ProposalId, the same call that BankOffer.GetClick makes.
			CoreBase.Server.Bank.FreeOfferTransaction(_proposalData.ProposalId);
		}
	}

	public class BankPanelContent : global::BankPanelContent
	{
		public BankPanelContent()
			: base("EmptyControlWithBackgroundAndTopBorder")
		{
			// Starts with no offer selected.
			IsAnyOfferSelected = false;
		}

		// Methods

		protected override void AddControlsBeforeSimpleOffers()
		{
			// The refresh control and a 30-unit bottom spacer go into the scroll before the simple
			// offers are added.
			_scroll.AddChild(new BankRefreshOffersControl());
			_scroll.AddChild(new VBottomBorderSpacingControl(30));
		}


		protected override void AddOffers()
		{
			// Offer groups are added in a fixed order: event, trigger, special and then package,
			// each with its own list-item prefab. The two true flags are passed for every one of
			// these groups, while simple offers pass false for both.
			AddOffers(Braredex.Vikings.Server.API.Dictionary.ProposalType.EventOffer,
				"BankPanel/EventTriggerOffer/BankEventTriggerOfferItem", true, true);
			AddOffers(Braredex.Vikings.Server.API.Dictionary.ProposalType.Trigger,
				"BankPanel/TriggerOffer/BankTriggerOfferItem", true, true);
			AddOffers(Braredex.Vikings.Server.API.Dictionary.ProposalType.SpecialOffer,
				"BankPanel/SpecialOffer/BankSpecialOfferItem", true, true);
			AddOffers(Braredex.Vikings.Server.API.Dictionary.ProposalType.PackageOffer,
				"BankPanel/PackageOffer/BankPackageOfferItem", true, true);
		}

		protected override void AddSimpleOffers()
		{
			// If the user has no offer other than Simple, including when the list is empty because
			// Any then returns false, a 40-unit spacer is placed before the simple offers.
			if (
				!CoreBase.Game.User.Proposals.Any(
					p => p.Type != Braredex.Vikings.Server.API.Dictionary.ProposalType.Simple))
			{
				_scroll.AddChild(new VBorderSpacingControl(40));
			}
			AddOffers(Braredex.Vikings.Server.API.Dictionary.ProposalType.Simple,
				"BankPanel/SimpleOffer/BankSimpleOfferItem", false, false);
		}

		protected override void AddSpacingBeforeItem(ProposalData proposal, Scroll scroll)
		{
			// Only non-Simple offers that have a banner URL get a 270-unit spacer before them.
			if (proposal.Type != Braredex.Vikings.Server.API.Dictionary.ProposalType.Simple && !string.IsNullOrEmpty(proposal.ImgUrl))
				scroll.AddChild(new VBorderSpacingControl(270));
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl());
		}

		protected override bool GetRequireAdditionalSpace(
			Braredex.Vikings.Server.API.Dictionary.ProposalType type)
		{
			// Returns true for every proposal type.
			return true;
		}
	}

	public class BlackListPanelHelper : IBlackListPanelHelper
	{
		// Constructors
		public BlackListPanelHelper()
		{
		}

		public void AddTopControl(DynamicControl control)
		{
			control.AddChild(new TopBorderControl());
		}

		public void BackTopSpacing(DynamicControl control)
		{
		}

		public void BackBottomSpacing(DynamicControl control)
		{
		}

		public void ScrollTopSpacing(DynamicControl control)
		{
			// Of the blacklist hooks, only the top border and this 18-unit scroll spacing add
			// anything.
			control.AddChild(new VBorderSpacingControl(18));
		}

		public void AddItemSpacing(DynamicControl control)
		{
		}
	}


	public class BoostPanelContent : global::BoostPanelContent
	{
		public BoostPanelContent()
			: base("EmptyControlWithBackgroundAndTopBorder")
		{
		}

		protected override void AddBoostItem(Braredex.Vikings.Server.API.Dictionary.BoostType boostType, BoostItem item)
		{
			// Boost types whose localized name is empty are skipped completely, so they are
			// neither tracked, subscribed nor shown. The name is looked up by the enum's integer
			// value.
			if (string.IsNullOrEmpty(Language.Boosts.BoostsName[(int)boostType].Value))
				return;
			// The item is registered in _typeItems and subscribed to Repositioned before it is
			// added to the scroll.
			_typeItems.Add(boostType, item);
			item.Repositioned += ItemOnRepositioned;
			_scroll.AddChild(item);
		}
	}


	public class BoostPanelContentHelper : IBoostPanelContentHelper
	{
		public BoostPanelContentHelper()
		{
		}

		public void AddTopBorder(DynamicControl layout)
		{
			// The border and a 5-unit spacer are added in this order, so the spacer sits below the
			// border, the same as in BoostShopPanelContentHelper.
			layout.AddChild(new TopBorderControl());
			layout.AddChild(new VBorderSpacingControl(5));
		}

		public void AddBottomBorder(DynamicControl layout)
		{
		}
	}

	public class BoostShopPanelContent : global::BoostShopPanelContent
	{
		public BoostShopPanelContent()
			: base("EmptyControlWithBackgroundAndTopBorder")
		{
		}
	}

	public class BoostShopPanelContentHelper : IBoostShopPanelContentHelper
	{
		public BoostShopPanelContentHelper()
		{
		}

		public void AddTopBorder(DynamicControl layout)
		{
			layout.AddChild(new TopBorderControl());
			layout.AddChild(new VBorderSpacingControl(5));
		}

		public void AddBottomBorder(DynamicControl layout)
		{
		}

		public BuyableItem CreateBuyableItem(DictionaryInfo.Item itemData)
		{
			// A new BuyableBoostItem is returned whatever itemData holds, because the argument is
			// not used.
			return new BuyableBoostItem();
		}
	}
}

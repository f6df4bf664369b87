/*
 * Checks the panel layer outside any game flow. This covers the shown main screen, the alert
 * dialog's opening, closing and size, the type resolution done by `IoCSetup`, the alliance crest
 * list box, a colour binding, and the language list. Tests open panels straight through
 * `PanelManager` and drive them with `Player.Commands` or by calling controls directly. Where a
 * layout or binding must settle first, `Engine.Run` or `Engine.Frame` is called.
 */
using System;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;
using Zigfrid.EasyDynamicPanels;

namespace Tests
{
	public class PanelTests : BootedGame
	{
		[Fact]
		public void TheMainScreenShowsTheStateAfterTheStart()
		{
			Ui ui = Ngui.gui;
			Assert.IsType<Veltelix.UpPanel>(ui.UpPanel);
			Assert.False(ui.LoadScreenPanel.Visible);
			Assert.Equal(5200, ui.UpPanel.Wood);
			// The exact colour-tagged position string with X 120 and Y 340 is compared, so any
			// change to its markup fails this assert.
			Assert.Equal("[79828c]X:[-][c6c2c2] 120[-] [79828c]Y:[-][c6c2c2] 340", ui.UpPanel.Position);
			Assert.Equal(Language.BottomPanel.Mail, ui.BottomPanel.Mail);
			Assert.Contains(Screen(), l => l.StartsWith("  BottomPanel ") && l.Contains(" Mail=Mail "));
		}

		[Fact]
		public void AnAlertDialogOpensOverTheScreenAndBackClosesIt()
		{
			bool yes = false;
			// Yes runs the given action, and No is bound to `PanelManager.Back`.
			PanelManager.OpenAlertDialog("Caption", "Text", () => yes = true, "Yes", PanelManager.Back, "No");
			AlertDialog dialog = PanelManager.Instance.GetPanel<AlertDialog>();
			Assert.IsType<Veltelix.AlertDialog>(dialog);
			Assert.Contains(Screen(), l => l.StartsWith("  AlertDialog ") && l.Contains(" Text=Text ") && l.Contains(" NoVisible=True"));
			// Yes only sets the flag and leaves the dialog open, so No can still be clicked to
			// close it.
			Player.Commands.Run("click AlertDialog Yes");
			Assert.True(yes);
			Player.Commands.Run("click AlertDialog No");
			Assert.Null(PanelManager.Instance.GetPanel<AlertDialog>());
			Assert.DoesNotContain(Screen(), l => l.Contains("AlertDialog"));
			// Once the dialog is closed its Unity instance compares as false, meaning the scene
			// object was destroyed.
			Assert.False(dialog.Instance);
		}

		[Fact]
		public void AlertDialogHeightsFollowItsData()
		{
			// The base height is 480 and a warning raises it to 580. A warning with a dignity
			// gives 500, and a point with a dignity gives 505.
			Assert.Equal(480, Height(data => { }));
			Assert.Equal(580, Height(data => data.Set("warning", "Careful")));
			Assert.Equal(500, Height(data => { data.Set("warning", "Careful"); data.Set("dignityId", (DignityId)2); }));
			Assert.Equal(505, Height(data => { data.Set("point", new Point(1, 2)); data.Set("dignityId", (DignityId)2); }));
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AlertDialog>(), Data(data => data.Set("warning", "Careful")));
			// With a warning, the dialog's single vertical spacer is 11 high.
			Assert.Equal(11, PanelManager.Instance.GetPanel<AlertDialog>().Children.OfType<VBorderSpacingControl>().Single().Height);
		}

		private static PanelData Data(Action<PanelData> fill)
		{
			PanelData data = new PanelData();
			fill(data);
			return data;
		}

		private static int Height(Action<PanelData> fill)
		{
			// A fresh dialog is resolved for each case and sized without being opened, and its
			// width is always 566.
			AlertDialog dialog = IoCSetup.Resolve<AlertDialog>();
			dialog.Data = Data(fill);
			Assert.Equal(566, dialog.PreferableSize.X);
			return dialog.PreferableSize.Y;
		}

		[Fact]
		public void IoCSetupResolvesTheSkinAnInterfaceAndAPlainType()
		{
			// Skinned types resolve to their Veltelix forms, an interface resolves to its list
			// box, a plain type resolves to itself, and an unknown type gives null.
			Assert.IsType<Veltelix.VerticalLayout>(IoCSetup.Resolve<VerticalLayout>());
			Assert.IsType<HorizontalListBox>(IoCSetup.Resolve<IAllianceListBox>());
			Assert.IsType<BackgroundControl>(IoCSetup.Resolve<BackgroundControl>());
			Assert.Equal(typeof(Veltelix.UpPanel), IoCSetup.ResolveType<UpPanel>());
			Assert.Null(IoCSetup.ResolveType<IDisposable>());
		}

		[Fact]
		public void AClickedCrestSelectsItsItemInTheListBox()
		{
			DynamicControl panel = PanelManager.Instance.OpenPanel(new BackgroundControl());
			HorizontalListBox listBox = (HorizontalListBox)panel.AddChild(IoCSetup.Resolve<IAllianceListBox>() as DynamicControl);
			int selected = -1;
			listBox.ItemSelected += i => selected = i;
			AllianceCrestItem[] crests = Enumerable.Range(0, 5).Select(i => (AllianceCrestItem)listBox.AddChild(new AllianceCrestItem())).ToArray();
			// Running the engine briefly lets the list box lay out the five crests before one is
			// clicked.
			Engine.Run(0.1f);
			crests[3].Click();
			Assert.Equal(3, selected);
			// A list box that was never opened returns null from `AddChild`.
			Assert.Null(new HorizontalListBox().AddChild(new AllianceCrestItem()));

			HorizontalUIListBox strip = listBox.Instance.GetComponentInChildren<HorizontalUIListBox>();
			strip.SetPressed(true);
			// The drag is scaled by the panel scale, so it is 600 units in panel space. The first
			// crest then sits at x 30, and one more unit moves it to 31.
			strip.OnDrag(new Vector2(-600f * PanelManager.Instance.Scale, 0f));
			Engine.Frame();
			Assert.Equal(30f, crests[0].Instance.transform.localPosition.x);
			strip.OnDrag(new Vector2(-PanelManager.Instance.Scale, 0f));
			Engine.Frame();
			Assert.Equal(31f, crests[0].Instance.transform.localPosition.x);
			// A list item with no list box above it must take a press without throwing.
			new GameObject("Loose crest").AddComponent<HorizontalUIListBoxItem>().SendMessage("OnPress", true);
		}

		[Fact]
		public void ABooleanBindingColoursItsWidget()
		{
			TopBorderControl border = new TopBorderControl(true, true);
			PanelManager.Instance.OpenPanel(border);
			ColorBooleanBinding binding = border.Instance.AddComponent<ColorBooleanBinding>();
			binding.Path = "BorderVisibility";
			binding.trueColor = new Color(1f, 0f, 0f);
			binding.falseColor = new Color(0f, 0f, 1f);
			Engine.Frame();
			// With `BorderVisibility` true the widget takes the true colour.
			Assert.Equal(1f, border.UIWidget.color.r);
			border.BorderVisibility = false;
			Assert.Equal(1f, border.UIWidget.color.b);
			// With `Invert` set, true maps to the false colour.
			binding.Invert = true;
			border.BorderVisibility = true;
			Assert.Equal(1f, border.UIWidget.color.b);
		}

		[Fact]
		public void ChoosingALanguageReloadsTheTable()
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<LanguageListDialog>());
			Assert.Contains(Screen(), l => l.Contains("LanguageListItem Name=English Selected=True"));
			// The table is loaded before choosing, so the chosen language equals the loaded one
			// and the dialog closes.
			Language.Load("en");
			Player.Commands.Run("click LanguageListItem Choose");
			Assert.Equal("en", LanguageInitializer.currentLang);
			Assert.Null(PanelManager.Instance.GetPanel<LanguageListDialog>());
		}
	}
}

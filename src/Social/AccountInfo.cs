/*
 * Shows a bindable caption and text describing one game account. The constructor builds the text
 * once. It starts with an optional line naming the social service and whether it is logged in,
 * followed by the player's name, kingdom and palace level, all joined with
 * SocialManager.JoinLabels. Values are wrapped in bracketed markup whose code comes from the
 * overridable GetTextColor. UserData.Current gathers those values for the playing user from the
 * current city.
 */
using EZData;

namespace Social
{
	/// <summary>A game account's details: the service it is linked to, its name, kingdom and palace level.</summary>
	public class AccountInfo : DynamicControl
	{
		private readonly Property<string> _privateCaptionProperty = new Property<string>();
		private readonly Property<string> _privateTextProperty = new Property<string>();

		public AccountInfo(string caption, UserData data, Social social = null)
			: base("AccountInfo")
		{
			Caption = caption;
			// Without a social, status is null and the text consists only of the details. The
			// linked or not-linked word is highlighted only when the account is not logged in.
			string status = social == null ? null : SocialManager.Instance.FormatSocialName(social) + ": " + Colored(social.IsLoggedIn ? Language.GameAccountConnection_Dialog.LinkUnlink_AccountLinked : Language.FB_Connect_Dialog.NotLinked, !social.IsLoggedIn);
			// data is read without a check, so it must not be null. The kingdom and palace level
			// are never highlighted.
			string details = SocialManager.Instance.JoinLabels(data.Name, Language.GameAccountConnection_Dialog.Kingdom + " " + Colored(data.Kingdom, false), Language.GameAccountConnection_Dialog.PalacesLevel + " " + Colored(data.PalaceLevel.ToString(), false));
			Text = status == null ? details : SocialManager.Instance.JoinLabels(status, details);
		}

		public Property<string> CaptionProperty
		{
			get { return _privateCaptionProperty; }
		}

		public string Caption
		{
			get { return CaptionProperty.GetValue(); }
			set { CaptionProperty.SetValue(value); }
		}

		public Property<string> TextProperty
		{
			get { return _privateTextProperty; }
		}

		public string Text
		{
			get { return TextProperty.GetValue(); }
			set { TextProperty.SetValue(value); }
		}

		protected virtual string GetTextColor(bool highlight)
		{
			return highlight ? "ff0000" : "ffffff";
		}

		private string Colored(string text, bool highlight)
		{
			// Produces [code]text[-], where the code comes from GetTextColor for the given
			// highlight flag.
			return "[" + GetTextColor(highlight) + "]" + text + "[-]";
		}

		/// <summary>What an account shows of its player.</summary>
		public class UserData
		{
			public string Name { get; set; }

			public string Kingdom { get; set; }

			public int PalaceLevel { get; set; }

			/// <summary>The account of the player playing.</summary>
			public static UserData Current()
			{
				global::Data.CityData city = CoreBase.Game.User.CurrentCity;
				global::Data.KingdomData kingdom;
				// The kingdom is looked up by the city's Z coordinate. When no kingdom has that
				// id, TryGetValue leaves kingdom null, and Kingdom ends up null.
				CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(city.Point.Z, out kingdom);
				return new UserData { Name = CoreBase.Game.User.Name, Kingdom = kingdom == null ? null : kingdom.Name, PalaceLevel = DataHelper.GetCityLevel(city) };
			}
		}
	}
}

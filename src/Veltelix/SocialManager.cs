/*
 * Returns a fixed hex colour string for social names and two newlines as label spacing.
 */
using UnityEngine;

using Social;

using Network;
using Messages.Responses.Alliance;


namespace Veltelix {
	public class SocialManager : Social.SocialManager {
		protected override string GetSocialNameColor() {
			return "C6C2C2";
		}
		
		protected override string GetLabelSpacing() {
			return "\n\n";
		}
	}

}

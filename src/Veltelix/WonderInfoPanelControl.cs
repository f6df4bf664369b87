/*
 * Wonder info panel that builds a colored status line from the location's wonder state.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class WonderInfoPanelControl : global::WonderInfoPanelControl
	{
		#region Method(s) : Instantiation
		public WonderInfoPanelControl()
		{ }
		#endregion

		#region Method(s) : Abstract
		protected override void SetStatusText()
		{
			// Open and ArtifactLocked both show the Open label, Locked shows the siege label, and
			// Beshielded shows the protection label. Any other state leaves Status unchanged.
			switch (Data.WorldLocation.Data.WonderState)
			{
				case WonderLocationState.Open:
					Status = "[6b3005]" + Language.Locations_Dialog.Open + "[-]";
					break;

				case WonderLocationState.Locked:
					Status = "[9a0700]" + Language.Locations_Dialog.Siege + "[-]";
					break;

				case WonderLocationState.ArtifactLocked:
					Status = "[6b3005]" + Language.Locations_Dialog.Open + "[-]";
					break;
				case WonderLocationState.Beshielded:
					Status = "[6b3005]" + Language.Locations_Dialog.UnderProtection + "[-]";
					break;
			}
		}

		/// <summary>
		/// Left empty so this panel never moves its timer, whatever timerVisible says.
		/// </summary>
		protected override void SetTimerPosition(bool timerVisible)
		{

		}
		#endregion
	}
}

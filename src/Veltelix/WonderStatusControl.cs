/*
 * Builds the wonder status line as a colored Status label followed by a differently colored state
 * word.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class WonderStatusControl : global::WonderStatusControl
    {
        public WonderStatusControl()
        {
        }

        protected override void SetStatusBaseText()
        {
            // The base text is the label followed by an empty state word.
            Status = FormatStateText(string.Empty);
        }

        protected override void SetStatus()
        {
            // Open and SacrificeAvailable both show the Open text, and Locked shows Siege. Any
            // state not listed leaves Status unchanged.
            switch (Data.WorldLocation.Data.WonderState)
            {
                case WonderLocationState.Open:
                    Status = FormatStateText(Language.Locations_Dialog.Open);
                    break;
                case WonderLocationState.Locked:
                    Status = FormatStateText(Language.Locations_Dialog.Siege);
                    break;
                case WonderLocationState.SacrificeAvailable:
                    Status = FormatStateText(Language.Locations_Dialog.Open);
                    break;
                case WonderLocationState.UnderProtection:
                    Status = FormatStateText(Language.Locations_Dialog.UnderProtection);
                    break;
            }
        }

        private string FormatStateText(string status)
        {
            return "[461e1a]" + Language.Locations_Dialog.Status + "[-] [6b3005]" + status + "[-]";
        }
    }
}

/*
 * Maintenance notice content that opens main text with the color tag [838181] and secondary text
 * with [c6c2c2], appending to the given builder and returning that same builder.
 */
using System.Text;

namespace Veltelix
{
	public class MaintenanceContent : global::MaintenanceContent
	{
		public MaintenanceContent()
		{
		}

		protected override StringBuilder SetMainTextColor(StringBuilder str)
		{
			return str.Append("[838181]");
		}

		protected override StringBuilder SetSecondaryTextColor(StringBuilder str)
		{
			return str.Append("[c6c2c2]");
		}
	}
}

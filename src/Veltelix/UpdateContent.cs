/*
 * Update notice content that opens its main text with the color tag [838181] on the given builder.
 */
using System.Text;

namespace Veltelix
{
	public class UpdateContent : global::UpdateContent
	{
		public UpdateContent()
		{
		}

		protected override StringBuilder SetMainTextColor(StringBuilder str)
		{
			return str.Append("[838181]");
		}
	}
}

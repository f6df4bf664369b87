/*
 * Holds the resource path of the common text message block prefab.
 */
namespace Veltelix
{
	public class NoBlockConst
	{
		public const string Prefab = "Common/TextMessageBlock";
	}
}

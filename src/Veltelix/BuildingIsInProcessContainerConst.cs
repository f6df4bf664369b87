/*
 * Fixed height constant for the building-in-process container layout.
 */
namespace Veltelix
{
	public class BuildingIsInProcessContainerConst
	{
		public const int Height = 550;
	}
}

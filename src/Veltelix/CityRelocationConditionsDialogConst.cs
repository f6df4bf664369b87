/*
 * Holds a single Width constant for the relocation conditions dialog.
 */
namespace Veltelix
{
	public class CityRelocationConditionsDialogConst
	{
		public CityRelocationConditionsDialogConst()
		{

		}

		public const int Width = 0;
	}
}

/*
 * The alliance and power patterns are both "{0}", so each value is shown alone with no surrounding
 * text.
 */
namespace Veltelix
{
	public class WorldUserInfoResourceBlock : global::WorldUserInfoResourceBlock
	{
		#region Method(s) : Instantiation

		public WorldUserInfoResourceBlock()
		{}

		#endregion


		#region Override(s)

		protected override string AllianceStringPattern
		{
			get
			{
				return "{0}";
			}
		}

		protected override string PowerStringPattern
		{
			get
			{
				return "{0}";
			}
		}

		#endregion
	}
}

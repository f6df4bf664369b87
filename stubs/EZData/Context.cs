// Stand-in for the EZData library: the base of a data context, whose Property<T> members views bind to.
namespace EZData
{
	public class Context
	{
	}
}

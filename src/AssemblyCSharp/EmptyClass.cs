/*
 * Declares an empty class with no members or behaviour.
 */
namespace AssemblyCSharp
{
	public class EmptyClass
	{
	}
}

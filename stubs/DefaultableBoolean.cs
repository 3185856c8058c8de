// Stand-in for Infragistics.Win.DefaultableBoolean from the Infragistics library, which no registry
// here serves: only the values that this project uses.
namespace Infragistics.Win
{
	/// <summary>
	/// A boolean that may also be left to its default.
	/// </summary>
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}
}

// Stand-in for Infragistics.Win.UltraWinEditors.NumericType from the Infragistics library, which no
// registry here serves: the numeric kinds a numeric editor takes.
namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// The type of numeric value that a numeric editor holds.
	/// </summary>
	public enum NumericType
	{
		Integer,
		Double,
		Decimal
	}
}

// Stand-in for Infragistics.Win.MaskTypeConverter from the Infragistics library, which no registry
// here serves: the text typed in the property grid is the mask string, and the mask shows as itself.
using System.ComponentModel;

namespace Infragistics.Win
{
	/// <summary>
	/// Converts an input mask to and from the text shown in the property grid.
	/// </summary>
	public class MaskTypeConverter : StringConverter
	{
	}
}

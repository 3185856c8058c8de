// Stand-in for Infragistics.Win.MaskUITypeEditor from the Infragistics library, which no registry
// here serves: the editor that the MaskInput attributes name, with UITypeEditor's own editing.
using System.Drawing.Design;

namespace Infragistics.Win
{
	/// <summary>
	/// Edits an input mask in the property grid.
	/// </summary>
	public class MaskUITypeEditor : UITypeEditor
	{
	}
}

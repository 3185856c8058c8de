// Stand-in for Infragistics.Win.UltraWinEditors.UltraNumericEditor from the Infragistics library,
// which no registry here serves: a Windows Forms text box that keeps the numeric editor's settings
// that this project uses, as they are set.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// An edit control for numeric values.
	/// </summary>
	public class UltraNumericEditor : TextBox, ISupportInitialize
	{
		#region Properties

		/// <summary>
		/// Whether the control may be drawn with the operating system's themes.
		/// </summary>
		public DefaultableBoolean UseOsThemes { get; set; }

		/// <summary>
		/// The input mask.
		/// </summary>
		public string MaskInput { get; set; }

		/// <summary>
		/// The type of numeric value held.
		/// </summary>
		public NumericType NumericType { get; set; }

		/// <summary>
		/// The minimum allowable value.
		/// </summary>
		public object MinValue { get; set; }

		/// <summary>
		/// The maximum allowable value.
		/// </summary>
		public object MaxValue { get; set; }

		#endregion //Properties

		#region ISupportInitialize

		/// <summary>
		/// Signals that initialization starts.
		/// </summary>
		public void BeginInit()
		{
		}

		/// <summary>
		/// Signals that initialization is complete.
		/// </summary>
		public void EndInit()
		{
		}

		#endregion //ISupportInitialize
	}
}

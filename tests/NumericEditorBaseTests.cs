/*
 * Checks NumericEditorBase without a designer. Values set on the control must pass to its single
 * docked UltraNumericEditor child and read back unchanged. The property grid must see text
 * conversion for the bounds, the mask editor and converter for MaskInput, and the Appearance
 * category for UseOsThemes.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using NumericUserControlProperties.Shared.BaseClasses;
using Xunit;

namespace NumericUserControlProperties.Tests
{
	/// <summary>
	/// Tests of NumericEditorBase at run time and in the property grid.
	/// </summary>
	public class NumericEditorBaseTests
	{
		#region Run-time control

		[Fact]
		public void PropertiesSetOnTheControlReachTheInnerEditorAndReadBack()
		{
			using (Form form = new Form())
			{
				NumericEditorBase control = new NumericEditorBase();
				form.Controls.Add(control);

				control.UseOsThemes = DefaultableBoolean.False;
				control.MaskInput = "nnn.nn";
				control.NumericType = NumericType.Double;
				control.MinValue = -5.0;
				control.MaxValue = 12.5;

				// The control must hold exactly one child, the inner editor, filling the control's
				// whole area.
				UltraNumericEditor editor = Assert.IsType<UltraNumericEditor>(Assert.Single(control.Controls));
				Assert.Equal(DockStyle.Fill, editor.Dock);
				object[] expected = { DefaultableBoolean.False, "nnn.nn", NumericType.Double, -5.0, 12.5 };
				// The same five values must read back from the inner editor and from the control,
				// with the bounds still doubles because they were set directly.
				Assert.Equal(expected, new object[] { editor.UseOsThemes, editor.MaskInput, editor.NumericType, editor.MinValue, editor.MaxValue });
				Assert.Equal(expected, new object[] { control.UseOsThemes, control.MaskInput, control.NumericType, control.MinValue, control.MaxValue });
			}
		}

		#endregion //Run-time control

		#region Property grid

		[Fact]
		public void PropertyGridEditsMinAndMaxAsTextAndMaskInputWithTheMaskEditor()
		{
			using (NumericEditorBase control = new NumericEditorBase())
			{
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(control);
				foreach (string name in new[] { "MinValue", "MaxValue" })
				{
					// Through the grid's converter, the text "-5" is stored and read back as the
					// string itself, not as a number.
					properties[name].SetValue(control, properties[name].Converter.ConvertFromString("-5"));
					Assert.Equal("-5", properties[name].GetValue(control));
				}
				Assert.IsType<MaskUITypeEditor>(properties["MaskInput"].GetEditor(typeof(UITypeEditor)));
				Assert.IsType<MaskTypeConverter>(properties["MaskInput"].Converter);
				Assert.Equal("Appearance", properties["UseOsThemes"].Category);
			}
		}

		#endregion //Property grid
	}
}

/*
 * Hosts NumericEditorBase on a DesignSurface the way the Forms designer does and checks its
 * NumericEditorBaseDesigner. It checks that the designer offers a single ActionList, that the
 * list's sorted smart-tag items mirror five control properties with the control's categories and
 * descriptions, and that setting those items by text changes the control while the component
 * change service reports each change. Every test builds its own surface through CreateDesigner and
 * disposes of it at the end.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using NumericUserControlProperties.Shared.BaseClasses;
using Xunit;

// Windows Forms under Mono is kept to one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NumericUserControlProperties.Tests
{
	/// <summary>
	/// Tests of NumericEditorBaseDesigner and its smart-tag ActionList on a design surface.
	/// </summary>
	public class NumericEditorBaseDesignerTests
	{
		#region CreateDesigner

		/// <summary>
		/// Creates a NumericEditorBase on a form on the surface, as the Forms designer does, and
		/// returns the designer that its Designer attribute attached.
		/// </summary>
		private static NumericEditorBaseDesigner CreateDesigner(DesignSurface surface)
		{
			surface.BeginLoad(typeof(Form));
			IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
			// CreateComponent sites the control in the host, and the host creates the designer
			// named by the control's Designer attribute.
			NumericEditorBase control = (NumericEditorBase)host.CreateComponent(typeof(NumericEditorBase));
			((Form)host.RootComponent).Controls.Add(control);
			// IsType fails the test when another designer type was attached, and otherwise returns
			// the designer already cast.
			return Assert.IsType<NumericEditorBaseDesigner>(host.GetDesigner(control));
		}

		#endregion //CreateDesigner

		#region Designer

		[Fact]
		public void DesignerOffersOneActionListBuiltOnce()
		{
			using (DesignSurface surface = new DesignSurface())
			{
				NumericEditorBaseDesigner designer = CreateDesigner(surface);
				DesignerActionListCollection actionLists = designer.ActionLists;
				Assert.IsType<NumericEditorBaseDesigner.ActionList>(Assert.Single(actionLists));
				// A second read of ActionLists must return the same collection object, so the list
				// is built once and not on every access.
				Assert.Same(actionLists, designer.ActionLists);
			}
		}

		#endregion //Designer

		#region Smart-tag items

		[Fact]
		public void SortedItemsNameTheFiveActionListPropertiesWithTheControlsTexts()
		{
			using (DesignSurface surface = new DesignSurface())
			{
				NumericEditorBaseDesigner designer = CreateDesigner(surface);
				DesignerActionList actionList = designer.ActionLists[0];
				PropertyDescriptorCollection controlProperties = TypeDescriptor.GetProperties(designer.Component);
				List<string> names = new List<string>();
				foreach (DesignerActionPropertyItem item in actionList.GetSortedActionItems())
				{
					names.Add(item.MemberName);
					Assert.NotNull(TypeDescriptor.GetProperties(actionList)[item.MemberName]);
					// Each item must take its category and description from the control's own
					// property of the same name, as TypeDescriptor reports it.
					Assert.Equal(controlProperties[item.MemberName].Category, item.Category);
					Assert.Equal(controlProperties[item.MemberName].Description, item.Description);
				}
				// Order counts: GetSortedActionItems must yield exactly these five names in this
				// order, with no extra items.
				Assert.Equal(new[] { "UseOsThemes", "MaskInput", "NumericType", "MinValue", "MaxValue" }, names);
			}
		}

		#endregion //Smart-tag items

		#region Smart-tag editing

		[Fact]
		public void ValuesSetThroughTheActionListChangeTheControlAndRaiseComponentChanges()
		{
			using (DesignSurface surface = new DesignSurface())
			{
				NumericEditorBaseDesigner designer = CreateDesigner(surface);
				NumericEditorBase control = (NumericEditorBase)designer.Component;
				IComponentChangeService changeService = (IComponentChangeService)surface.GetService(typeof(IComponentChangeService));
				List<string> changes = new List<string>();
				// Both handlers write into one list, so the final assertion can check that every
				// change is announced before and after, in sequence.
				changeService.ComponentChanging += delegate(object sender, ComponentChangingEventArgs e) { changes.Add("changing " + e.Member.Name); };
				changeService.ComponentChanged += delegate(object sender, ComponentChangedEventArgs e) { changes.Add(string.Format("{0}: {1} -> {2}", e.Member.Name, e.OldValue, e.NewValue)); };

				// As the smart-tag panel does: the text goes through the ActionList property's converter.
				DesignerActionList actionList = designer.ActionLists[0];
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(actionList);
				string[][] values = { new[] { "UseOsThemes", "False" }, new[] { "MaskInput", "nnn.nn" },
					new[] { "NumericType", "Double" }, new[] { "MinValue", "-5" }, new[] { "MaxValue", "12.5" } };
				foreach (string[] value in values)
				{
					properties[value[0]].SetValue(actionList, properties[value[0]].Converter.ConvertFromString(value[1]));
				}

				// Each property gives a changing entry and then a changed entry. MaskInput,
				// MinValue and MaxValue start without a value, which formats as nothing, hence the
				// double space before the arrow.
				Assert.Equal(new[] { "changing UseOsThemes", "UseOsThemes: Default -> False", "changing MaskInput", "MaskInput:  -> nnn.nn",
					"changing NumericType", "NumericType: Integer -> Double", "changing MinValue", "MinValue:  -> -5",
					"changing MaxValue", "MaxValue:  -> 12.5" }, changes);
				// The bounds arrive as the strings "-5" and "12.5", because the converter passes
				// the text on as a string and the control keeps it.
				Assert.Equal(new object[] { Infragistics.Win.DefaultableBoolean.False, "nnn.nn", Infragistics.Win.UltraWinEditors.NumericType.Double, "-5", "12.5" },
					new object[] { control.UseOsThemes, control.MaskInput, control.NumericType, control.MinValue, control.MaxValue });
			}
		}

		#endregion //Smart-tag editing
	}
}

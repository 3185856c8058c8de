using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using NumericUserControlProperties.Shared.BaseClasses;

namespace NumericUserControlProperties.Example
{
	/// <summary>
	/// Hosts NumericEditorBase on a design surface, does the smart-tag panel's part with its
	/// designer's ActionList, and shows the design-time form beside a property grid.
	/// </summary>
	public class Program
	{
		#region Main

		/// <summary>
		/// Sets each Name=value argument through the smart-tag ActionList property of that name.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			DesignSurface surface = new DesignSurface();
			surface.BeginLoad(typeof(Form));
			IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
			NumericEditorBase editor = (NumericEditorBase)host.CreateComponent(typeof(NumericEditorBase));
			((Form)host.RootComponent).Controls.Add(editor);

			IComponentChangeService changeService = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
			changeService.ComponentChanged += delegate(object sender, ComponentChangedEventArgs e)
			{
				Console.WriteLine("ComponentChanged: {0}: {1} -> {2}", e.Member.Name, e.OldValue, e.NewValue);
			};

			// The smart-tag panel's part: the designer's ActionList and its sorted items.
			DesignerActionList actionList = ((ComponentDesigner)host.GetDesigner(editor)).ActionLists[0];
			PropertyDescriptorCollection actionProperties = TypeDescriptor.GetProperties(actionList);
			DesignerActionItemCollection items = actionList.GetSortedActionItems();
			foreach (DesignerActionPropertyItem item in items)
			{
				Console.WriteLine("{0} [{1}] {2}", item.DisplayName, item.Category, actionProperties[item.MemberName].GetValue(actionList));
			}

			foreach (string arg in args)
			{
				string[] pair = arg.Split(new char[] { '=' }, 2);
				PropertyDescriptor property = null;
				foreach (DesignerActionPropertyItem item in items)
				{
					if (item.MemberName == pair[0])
					{
						property = actionProperties[item.MemberName];
					}
				}
				if (null == property)
				{
					Console.WriteLine("No smart-tag item named {0}; skipped.", pair[0]);
					continue;
				}
				property.SetValue(actionList, property.Converter.ConvertFromString(pair[1]));
			}

			Console.WriteLine("UseOsThemes={0} MaskInput={1} NumericType={2} MinValue={3} MaxValue={4}",
				editor.UseOsThemes, editor.MaskInput, editor.NumericType, editor.MinValue, editor.MaxValue);

			// The designer's window: the design-time form beside the property grid.
			Form window = new Form();
			window.Text = "NumericEditorBase on a design surface";
			window.Size = new System.Drawing.Size(640, 480);
			Control view = (Control)surface.View;
			view.Dock = DockStyle.Fill;
			PropertyGrid propertyGrid = new PropertyGrid();
			propertyGrid.Dock = DockStyle.Right;
			propertyGrid.Width = 280;
			propertyGrid.SelectedObject = editor;
			window.Controls.Add(view);
			window.Controls.Add(propertyGrid);
			Application.Run(window);
		}

		#endregion //Main
	}
}

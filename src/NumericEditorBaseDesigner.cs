/*
 * Gives NumericEditorBase a smart tag panel on the design surface. When the host attaches the
 * designer, Initialize links it to the component and then looks up three host services. The first
 * read of ActionLists builds one ActionList bound to that component. The panel reads five settings
 * straight from the control and writes them back through the control's property descriptors.
 * GetSortedActionItems picks which ActionList properties the panel shows, along with their labels
 * and categories.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Security.Permissions;

namespace NumericUserControlProperties.Shared.BaseClasses
{
	/// <summary>
	/// Designer Class for NumericEditorBase Control
	/// Provides design time features, including Smart Tags
	/// Smart Tags - provide UI kind of properties for end users
	/// </summary>
	[PermissionSet(SecurityAction.Demand, Name="FullTrust")]
	public class NumericEditorBaseDesigner : ControlDesigner
	{
		#region Class Memebers 
		//Class members – the services we need!
		private IComponentChangeService changeService = null;
		/// <summary>
		/// Like changeService, this is filled by InitializeServices and stays null if the host has
		/// no such service, because the lookup uses an as-cast.
		/// </summary>
		private ISelectionService selectionService = null;
		private BehaviorService behaviorSvc = null;
		/// <summary>
		/// Created on the first read of ActionLists and then reused for the designer's lifetime.
		/// </summary>
		private DesignerActionListCollection actionLists = null;
		#endregion //Class Memebers 

		/// <summary>
		/// Default Designer Class constructor
		/// </summary>
		public NumericEditorBaseDesigner()
		{
		}

		#region Dispose 
		/// <summary>
		/// Provides the Dispose method for the designer – overridden to provide custom cleanup and release references
		/// </summary>
		/// <param name="disposing">Boolean value to check for disposing</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
			}
			base.Dispose (disposing);
		}
		#endregion //Dispose 
	
		#region AssociatedComponent 
		public override void Initialize(System.ComponentModel.IComponent component)
		{
			// Must run before InitializeServices, because it ties the designer to the component,
			// and GetService resolves through that component's site.
			base.Initialize(component);
			InitializeServices();
		}
		#endregion //AssociatedComponent 

		#region InitializeNewComponet 
		public override void InitializeNewComponent(System.Collections.IDictionary defaultValues)
		{
			base.InitializeNewComponent (defaultValues);
		}
		#endregion //InitializeNewComponet 
	
		#region InitializeServices 
		private void InitializeServices()
		{
			changeService = GetService(typeof(IComponentChangeService)) as IComponentChangeService;
			selectionService = GetService(typeof(ISelectionService)) as ISelectionService;
			behaviorSvc = GetService(typeof(BehaviorService)) as BehaviorService;
		}
		#endregion //InitializeServices 

		#region ActionLists 

		/// <summary>
		/// Provide the ActionLists for the Designer - provides the entry point for smart tags
		/// Consists of a DesignerActionListCollection of DesignerActionList instances
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// Built only once, so repeated queries from the host get the same collection and
				// the same ActionList instance.
				if (null == this.actionLists)
				{
					this.actionLists = new DesignerActionListCollection();
					// Holds a single list; all five smart tag properties live on that one
					// ActionList.
					this.actionLists.Add(new ActionList(this.Component));
				}
				return this.actionLists;
			}
		}

        #endregion //ActionLists      

		#region ActionList 
		public class ActionList : DesignerActionList
		{
			private NumericEditorBase relatedControl;

            public ActionList(IComponent component) : base(component)
			{
				// If the component is not a NumericEditorBase this is null, and every getter and
				// setter below then throws on use.
				this.relatedControl = component as NumericEditorBase;
			}

            #region UseOsThemes

            public Infragistics.Win.DefaultableBoolean UseOsThemes
            {
                get
                {
                    return this.relatedControl.UseOsThemes;
                }
                set
                {
                    // Going through the control's PropertyDescriptor rather than assigning the
                    // property directly lets the design surface see the change. The string must
                    // match a public property name on NumericEditorBase, or the indexer returns
                    // null and SetValue fails.
                    PropertyDescriptor property = TypeDescriptor.GetProperties(this.relatedControl)["UseOsThemes"];
                    property.SetValue(this.relatedControl, value);
                }
            }
            #endregion	// UseOsThemes

            #region MaskInput

            /// <summary>
            /// Gives the panel the same mask editor dialog and converter that the property grid
            /// uses for NumericEditorBase.MaskInput.
            /// </summary>
            [Editor(typeof(Infragistics.Win.MaskUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
            [TypeConverter(typeof(Infragistics.Win.MaskTypeConverter))]
            public string MaskInput
            {
                get
                {
                    return this.relatedControl.MaskInput;
                }
                set
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(this.relatedControl)["MaskInput"];
                    property.SetValue(this.relatedControl, value);
                }
            }
            #endregion	// MaskInput

            #region NumericType

            public Infragistics.Win.UltraWinEditors.NumericType NumericType
            {
                get
                {
                    return this.relatedControl.NumericType;
                }
                set
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(this.relatedControl)["NumericType"];
                    property.SetValue(this.relatedControl, value);
                }
            }
            #endregion	//NumericType

            #region MinValue

            /// <summary>
            /// Makes the panel edit the value as plain text, so a typed string is passed through to
            /// the control's MinValue as an object.
            /// </summary>
            [TypeConverter(typeof(System.ComponentModel.StringConverter))]
            public object MinValue
            {
                get
                {
                    return this.relatedControl.MinValue;
                }
                set
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(this.relatedControl)["MinValue"];
                    property.SetValue(this.relatedControl, value);
                }
            }
            #endregion	//MinValue

            #region MaxValue

            /// <summary>
            /// As with MinValue, the text typed in the panel reaches MaxValue as a string.
            /// </summary>
            [TypeConverter(typeof(System.ComponentModel.StringConverter))]
            public object MaxValue
            {
                get
                {
                    return this.relatedControl.MaxValue;
                }
                set
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(this.relatedControl)["MaxValue"];
                    property.SetValue(this.relatedControl, value);
                }
            }
            #endregion	//MaxValue

            #region GetSortedActionItems

            /// <summary>
            /// The first argument of each item must name a public property of this ActionList,
            /// because the panel binds to it by that name. The items appear in the order they are
            /// added, grouped under their category strings.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();

                items.Add(new DesignerActionPropertyItem("UseOsThemes",
                    "UseOsThemes:",
                    "Appearance",
                    "Indicates whether the elements of a control may be rendered using the operating system theme rendering."));

                items.Add(new DesignerActionPropertyItem("MaskInput",
                    "Mask Input:",
                    "Behavior",
                    "Gets/sets the input mask used by the control."));

                items.Add(new DesignerActionPropertyItem("NumericType",
                    "Numeric Type:",
                    "Behavior",
                    "Gets/sets the type of numeric data the control supports."));

                items.Add(new DesignerActionPropertyItem("MinValue",
                    "Minimum Value:",
                    "Behavior",
                    "Gets/sets the control's minimum allowable value."));

                items.Add(new DesignerActionPropertyItem("MaxValue",
                    "Maximum Value:",
                    "Behavior",
                    "Gets/sets the control's maximum allowable value."));

                return items;	
            }
            #endregion	//GetSortedActionItems
        }
		#endregion //ActionList 
	}
}

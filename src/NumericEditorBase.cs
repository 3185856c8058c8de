using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing.Design;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace NumericUserControlProperties.Shared.BaseClasses
{
	/// <summary>
	/// Summary description for NumericEditorBase.
	/// </summary>
	[Designer(typeof(NumericEditorBaseDesigner))]
	public class NumericEditorBase : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Every public property below reads and writes this editor directly, so the values live
		/// only on the inner editor. It is docked to fill, so the user control's size is the
		/// editor's size.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region NumericEditorBase Constructor

        /// <summary>
		/// Default constructor.
		/// </summary>
		public NumericEditorBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        #endregion

        #region Component Designer Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null unless other code
                // adds to it. The inner editor sits in Controls and is released by the base call
                // instead.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // This runs on both the disposing and the finalizer path, after the container is
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraNumericEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(100, 21);
            this.ultraNumericEditor1.TabIndex = 0;
            // 
            // NumericEditorBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraNumericEditor1);
            this.Name = "NumericEditorBase";
            this.Size = new System.Drawing.Size(100, 21);
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region UseOsThemes

        [Category("Appearance"), Description("Indicates whether the elements of a control may be rendered using the operating system theme rendering.")]
        public DefaultableBoolean UseOsThemes
        {
            get
            {
                return this.ultraNumericEditor1.UseOsThemes;
            }
            set
            {
                this.ultraNumericEditor1.UseOsThemes = value;
            }
        }
        #endregion	// UseOsThemes

        #region MaskInput

        /// <summary>
        /// Returns/sets the input mask being used
        /// </summary>
        [Category("Behavior")]
        [Editor(typeof(Infragistics.Win.MaskUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(Infragistics.Win.MaskTypeConverter))]
        [Description("Gets/sets the input mask used by the control.")]
        public string MaskInput
        {
            get
            {
                return this.ultraNumericEditor1.MaskInput;
            }
            set
            {
                this.ultraNumericEditor1.MaskInput = value;
            }
        }
        #endregion	// MaskInput

        #region NumericType

        /// <summary>
        /// Returns/sets the type of numeric value used by the control.
        /// </summary>
        /// <remarks>
        /// <p class="body">This property provides access to the type of numeric data the control supports.</p>
        /// <seealso cref="Infragistics.Win.UltraWinEditors.UltraNumericEditor.Value"/>
        /// <seealso cref="Infragistics.Win.UltraWinEditors.UltraNumericEditor.MinValue"/>
        /// <seealso cref="Infragistics.Win.UltraWinEditors.UltraNumericEditor.MaxValue"/>
        /// </remarks>
        [Category("Behavior")]
        [Description("Gets/sets the type of numeric data the control supports.")]
        public Infragistics.Win.UltraWinEditors.NumericType NumericType
        {
            get
            {
                return this.ultraNumericEditor1.NumericType;
            }
            set
            {
                // The value is passed through as given; MinValue and MaxValue are not revisited
                // here.
                this.ultraNumericEditor1.NumericType = value;
            }
        }
        #endregion	//NumericType

        #region MinValue

        /// <summary>
        /// Returns or sets the numeric control's minimum value.
        /// </summary>
        /// <value>Returns or sets the numeric control's minimum value.</value>
        [Description("Gets/sets the control's minimum allowable value.")]
        [TypeConverter(typeof(System.ComponentModel.StringConverter))]
        [Category("Behavior")]
        public object MinValue
        {
            get
            {
                return this.ultraNumericEditor1.MinValue;
            }
            set
            {
                // The value is passed on as given, with no check against MaxValue or NumericType.
                // The property grid edits this through StringConverter, so a value typed there
                // arrives as a string.
                this.ultraNumericEditor1.MinValue = value;
            }
        }
        #endregion	//MinValue

        #region MaxValue

        /// <summary>
        /// Returns or sets the numeric control's maximum value.
        /// </summary>
        /// <value>Returns or sets the numeric control's maximum value.</value>
        [Description("Gets/sets the control's maximum allowable value.")]
        [Category("Behavior")]
        [TypeConverter(typeof(System.ComponentModel.StringConverter))]
        public object MaxValue
        {
            get
            {
                return this.ultraNumericEditor1.MaxValue;
            }
            set
            {
                // As with MinValue, the value is passed through without being compared to
                // MinValue.
                this.ultraNumericEditor1.MaxValue = value;
            }
        }
        #endregion	//MaxValue
    }
}

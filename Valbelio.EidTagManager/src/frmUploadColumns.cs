/*
 * A settings dialog that edits Settings.Default through data binding. Three outer groups each pair
 * a check box and a caption box for one ear-tag upload column (UpColumn_Ear_1 to 3), and each
 * nests a group holding the EID column's check box and caption box. Each caption box's Enabled is
 * bound to the same Visible setting as its check box, so unticking a column greys out its caption.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Each editor is bound to Settings.Default with OnPropertyChanged, so every tick or keystroke
    /// is written to the settings at once, before OK is pressed.
    /// </summary>
    public class frmUploadColumns : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Outer group for ear tag 1; it also contains ultraGroupBox5.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        /// <summary>
        /// Nested inside ultraGroupBox4, so the EID editors appear within the ear tag 1 group.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        /// <summary>
        /// The editors numbered 4, 6 and 8 all bind to Column_EID_Header and Column_EID_Visible, so
        /// they share one value.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        /// <summary>
        /// MaxLength caps the caption at three characters; Enabled follows UpColumn_Ear_1_Visible,
        /// so the caption is editable only while that field is ticked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor m_txtHeaderCaption_DataField1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Checked is bound two-way to UpColumn_Ear_1_Visible, which also drives Enabled on
        /// m_txtHeaderCaption_DataField1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkEarTag1;
        /// <summary>
        /// Outer group for ear tag 2; it contains ultraGroupBox7 with the second copy of the EID
        /// editors.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor m_txtHeaderCaption_DataField2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkEarTag2;
        /// <summary>
        /// Outer group for ear tag 3; it contains ultraGroupBox9 with the third copy of the EID
        /// editors.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor m_txtHeaderCaption_DataField3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkEarTag3;
        /// <summary>
        /// Only sets DialogResult.OK. Edits are already in the settings object, so closing the
        /// dialog any other way does not undo them.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton m_buttOK;

        /// <summary>
        /// InitializeComponent both copies the current settings into the editors and adds the
        /// bindings, so the form opens showing the stored values.
        /// </summary>
        public frmUploadColumns()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // This class never assigns components, so it stays null here.
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUploadColumns));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_txtHeaderCaption_DataField1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.m_checkEarTag1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_txtHeaderCaption_DataField2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.m_checkEarTag2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_txtHeaderCaption_DataField3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.m_checkEarTag3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_buttOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeaderCaption_DataField1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkEarTag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeaderCaption_DataField2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkEarTag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeaderCaption_DataField3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkEarTag3)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
            this.ultraGroupBox4.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBox4.Controls.Add(this.m_txtHeaderCaption_DataField1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.m_checkEarTag1);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraGroupBox5
            // 
            resources.ApplyResources(this.ultraGroupBox5, "ultraGroupBox5");
            this.ultraGroupBox5.Controls.Add(this.ultraTextEditor4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor4);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraTextEditor4
            // 
            resources.ApplyResources(this.ultraTextEditor4, "ultraTextEditor4");
            this.ultraTextEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Header", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor4.Enabled = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Visible;
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.Text = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Header;
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraCheckEditor4
            // 
            resources.ApplyResources(this.ultraCheckEditor4, "ultraCheckEditor4");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraCheckEditor4.Appearance = appearance2;
            this.ultraCheckEditor4.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBoxButton;
            this.ultraCheckEditor4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor4.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Visible;
            this.ultraCheckEditor4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            // 
            // m_txtHeaderCaption_DataField1
            // 
            resources.ApplyResources(this.m_txtHeaderCaption_DataField1, "m_txtHeaderCaption_DataField1");
            this.m_txtHeaderCaption_DataField1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_1_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtHeaderCaption_DataField1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_1_Header", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtHeaderCaption_DataField1.Enabled = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_1_Visible;
            this.m_txtHeaderCaption_DataField1.MaxLength = 3;
            this.m_txtHeaderCaption_DataField1.Name = "m_txtHeaderCaption_DataField1";
            this.m_txtHeaderCaption_DataField1.Text = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_1_Header;
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            appearance3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // m_checkEarTag1
            // 
            resources.ApplyResources(this.m_checkEarTag1, "m_checkEarTag1");
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4, "appearance4");
            this.m_checkEarTag1.Appearance = appearance4;
            this.m_checkEarTag1.BackColor = System.Drawing.Color.Transparent;
            this.m_checkEarTag1.BackColorInternal = System.Drawing.Color.Transparent;
            this.m_checkEarTag1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBoxButton;
            this.m_checkEarTag1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_checkEarTag1.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_1_Visible;
            this.m_checkEarTag1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkEarTag1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_1_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_checkEarTag1.Name = "m_checkEarTag1";
            // 
            // ultraGroupBox6
            // 
            resources.ApplyResources(this.ultraGroupBox6, "ultraGroupBox6");
            this.ultraGroupBox6.Controls.Add(this.ultraGroupBox7);
            this.ultraGroupBox6.Controls.Add(this.m_txtHeaderCaption_DataField2);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox6.Controls.Add(this.m_checkEarTag2);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraGroupBox7
            // 
            resources.ApplyResources(this.ultraGroupBox7, "ultraGroupBox7");
            this.ultraGroupBox7.Controls.Add(this.ultraTextEditor6);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox7.Controls.Add(this.ultraCheckEditor6);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraTextEditor6
            // 
            resources.ApplyResources(this.ultraTextEditor6, "ultraTextEditor6");
            this.ultraTextEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Header", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor6.Enabled = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Visible;
            this.ultraTextEditor6.Name = "ultraTextEditor6";
            this.ultraTextEditor6.Text = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Header;
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraCheckEditor6
            // 
            resources.ApplyResources(this.ultraCheckEditor6, "ultraCheckEditor6");
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraCheckEditor6.Appearance = appearance6;
            this.ultraCheckEditor6.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor6.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBoxButton;
            this.ultraCheckEditor6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor6.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Visible;
            this.ultraCheckEditor6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            // 
            // m_txtHeaderCaption_DataField2
            // 
            resources.ApplyResources(this.m_txtHeaderCaption_DataField2, "m_txtHeaderCaption_DataField2");
            this.m_txtHeaderCaption_DataField2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_2_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtHeaderCaption_DataField2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_2_Header", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtHeaderCaption_DataField2.Enabled = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_2_Visible;
            this.m_txtHeaderCaption_DataField2.MaxLength = 3;
            this.m_txtHeaderCaption_DataField2.Name = "m_txtHeaderCaption_DataField2";
            this.m_txtHeaderCaption_DataField2.Text = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_2_Header;
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            appearance7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // m_checkEarTag2
            // 
            resources.ApplyResources(this.m_checkEarTag2, "m_checkEarTag2");
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance8, "appearance8");
            this.m_checkEarTag2.Appearance = appearance8;
            this.m_checkEarTag2.BackColor = System.Drawing.Color.Transparent;
            this.m_checkEarTag2.BackColorInternal = System.Drawing.Color.Transparent;
            this.m_checkEarTag2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBoxButton;
            this.m_checkEarTag2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_checkEarTag2.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_2_Visible;
            this.m_checkEarTag2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkEarTag2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_2_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_checkEarTag2.Name = "m_checkEarTag2";
            // 
            // ultraGroupBox8
            // 
            resources.ApplyResources(this.ultraGroupBox8, "ultraGroupBox8");
            this.ultraGroupBox8.Controls.Add(this.ultraGroupBox9);
            this.ultraGroupBox8.Controls.Add(this.m_txtHeaderCaption_DataField3);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox8.Controls.Add(this.m_checkEarTag3);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraGroupBox9
            // 
            resources.ApplyResources(this.ultraGroupBox9, "ultraGroupBox9");
            this.ultraGroupBox9.Controls.Add(this.ultraTextEditor8);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox9.Controls.Add(this.ultraCheckEditor8);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraTextEditor8
            // 
            resources.ApplyResources(this.ultraTextEditor8, "ultraTextEditor8");
            this.ultraTextEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Header", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor8.Enabled = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Visible;
            this.ultraTextEditor8.Name = "ultraTextEditor8";
            this.ultraTextEditor8.Text = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Header;
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            appearance9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance9, "appearance9");
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // ultraCheckEditor8
            // 
            resources.ApplyResources(this.ultraCheckEditor8, "ultraCheckEditor8");
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraCheckEditor8.Appearance = appearance10;
            this.ultraCheckEditor8.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor8.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBoxButton;
            this.ultraCheckEditor8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor8.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.Column_EID_Visible;
            this.ultraCheckEditor8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "Column_EID_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            // 
            // m_txtHeaderCaption_DataField3
            // 
            resources.ApplyResources(this.m_txtHeaderCaption_DataField3, "m_txtHeaderCaption_DataField3");
            this.m_txtHeaderCaption_DataField3.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_3_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtHeaderCaption_DataField3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_3_Header", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtHeaderCaption_DataField3.Enabled = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_3_Visible;
            this.m_txtHeaderCaption_DataField3.MaxLength = 3;
            this.m_txtHeaderCaption_DataField3.Name = "m_txtHeaderCaption_DataField3";
            this.m_txtHeaderCaption_DataField3.Text = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_3_Header;
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            appearance11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance11, "appearance11");
            this.ultraLabel9.Appearance = appearance11;
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // m_checkEarTag3
            // 
            resources.ApplyResources(this.m_checkEarTag3, "m_checkEarTag3");
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance12, "appearance12");
            this.m_checkEarTag3.Appearance = appearance12;
            this.m_checkEarTag3.BackColor = System.Drawing.Color.Transparent;
            this.m_checkEarTag3.BackColorInternal = System.Drawing.Color.Transparent;
            this.m_checkEarTag3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBoxButton;
            this.m_checkEarTag3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_checkEarTag3.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.UpColumn_Ear_3_Visible;
            this.m_checkEarTag3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkEarTag3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "UpColumn_Ear_3_Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_checkEarTag3.Name = "m_checkEarTag3";
            // 
            // m_buttOK
            // 
            resources.ApplyResources(this.m_buttOK, "m_buttOK");
            this.m_buttOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_buttOK.Name = "m_buttOK";
            // 
            // frmUploadColumns
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_buttOK);
            this.Controls.Add(this.ultraGroupBox8);
            this.Controls.Add(this.ultraGroupBox6);
            this.Controls.Add(this.ultraGroupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadColumns";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeaderCaption_DataField1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkEarTag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeaderCaption_DataField2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkEarTag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeaderCaption_DataField3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkEarTag3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

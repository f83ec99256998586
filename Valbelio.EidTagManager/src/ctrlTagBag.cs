/*
 * A Windows Forms user control that shows the tags of an EIDTagBag in a grid and lets the user
 * load the bag from a file, clear it, or pass its tags to the parent form for upload. The TagBag
 * property holds the single bag that all three button handlers act on, and it decides which
 * buttons are enabled. SendDevice stores the device and adds a protocol rule for the upload
 * button. The grid is rebound to the bag's ValueList after each load or clear, so the display
 * follows the bag's current contents.
 */
namespace Valbelio.EidTagManager
{
    using Valbelio;
    using Valbelio.GarlaFen;
    using Valbelio.GarlaFen.Collections;
    using Valbelio.Tag;
    using Valbelio.EidTagManager.Properties;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Infragistics.Win.FormattedLinkLabel;
	

    public class ctrlTagBag : UserControl
    {
        // Fields
        private EIDTagBag m_oTagBag;
        /// <summary>
        /// Null until SendDevice is called. The TagBag setter treats a null device as allowing
        /// upload.
        /// </summary>
        private GarlaFen device;
        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraGrid ultraGrid1;
        private Panel panel1;
        private UltraButton m_buttLoadTagBagFile;
        private UltraButton m_buttClearTagBag;
        private UltraFormattedLinkLabel m_linktoValbelioWebSite;
        private OpenFileDialog m_openFileDialog;
        private UltraDataSource ultraDataSource1;
        private ImageList m_imageList_16;
        private UltraPictureBox m_pictureLinkDescription;
        private UltraLabel m_lblLinkDescription;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton m_buttUploadStart;

        // Methods
        public ctrlTagBag()
        {
            this.InitializeComponent();
            this.Initialize();
            object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            // Requires the assembly to carry an AssemblyCompanyAttribute, since index 0 is read
            // unchecked. If the company name does not start with "Valbelio", the label, picture and
            // link that lead to the website are hidden.
            if (!((AssemblyCompanyAttribute)customAttributes[0]).Company.StartsWith("Valbelio"))
            {
                this.m_lblLinkDescription.Visible = false;
             
				this.m_linktoValbelioWebSite.Visible = false;
                this.m_pictureLinkDescription.Visible = false;
                
				
            }
        }

        public EIDTagBag TagBag
        {
            get
            {
                return this.m_oTagBag;
            }
            set
            {
                this.m_oTagBag = value;
                if (this.m_oTagBag != null)
                {
                    // Setting null keeps the grid bound to its previous source and only disables
                    // the buttons.
                    this.ultraGrid1.DataSource = this.m_oTagBag.ValueList;
                }
                this.m_buttClearTagBag.Enabled = this.m_oTagBag != null;
                this.m_buttLoadTagBagFile.Enabled = this.m_oTagBag != null;
                // Uses the same rule as SendDevice, so the result does not depend on the order of
                // the two calls. With a bag and an "RS3x" device, upload is disabled either way.
                this.m_buttUploadStart.Enabled = this.m_oTagBag != null && (this.device == null || this.device.Protocol_RS420 != "RS3x");
            }
        }

        private void Initialize()
        {
            // Starts with no bag, so Load, Clear and Upload stay disabled until TagBag is assigned.
            this.TagBag = null;
            this.m_openFileDialog.Title = LangManager.GetLabel("TagBag_LoadFile_FormTitle");
        }

        /// <summary>
        /// Stores the device for later TagBag assignments as well as updating the upload button
        /// now.
        /// </summary>
        public void SendDevice(GarlaFen device)
        {
            this.device = device;
            // The upload button is disabled for the "RS3x" protocol and while no bag is assigned.
            // The device must not be null.
            if (this.device.Protocol_RS420 == "RS3x")
            {
                this.m_buttUploadStart.Enabled = false;
                return;
            }
            this.m_buttUploadStart.Enabled = this.m_oTagBag != null;
        }

        /// <summary>
        /// Runs only while the button is enabled, which the TagBag setter ties to a non-null bag.
        /// FromFile is therefore called on an existing bag.
        /// </summary>
        private void LoadTagBagFile_Click(object sender, EventArgs e)
        {
            int loadError = 0;
            if (this.m_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.UseWaitCursor = true;
                // Lets the wait cursor paint before FromFile blocks the UI thread.
                Application.DoEvents();
                loadError = this.m_oTagBag.FromFile(this.m_openFileDialog.FileName);
                if (loadError != 0)
                {
                    // FromFile returns 0 on success. Any other value picks a message key by
                    // number, e.g. 3 gives "TagBag_Err3".
                    MessageBox.Show(LangManager.GetLabel("TagBag_Err" + loadError.ToString()), LangManager.GetLabel("TagBag_Err"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // A cancelled dialog leaves loadError at 0, so the grid is rebound even when no file was
            // loaded.
            if (loadError == 0)
            {
                this.ultraGrid1.DataSource = this.m_oTagBag.ValueList;
            }
            // Reset on every path that returns normally, including a cancelled dialog.
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Asks for a Yes/No confirmation before emptying the bag. Rebinding afterwards makes the
        /// grid show the emptied ValueList.
        /// </summary>
        private void ClearTagBag_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LangManager.GetLabel("TagBag_ClearList"), LangManager.GetLabel("TagBag_ClearList_Confirmation"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.m_oTagBag.Clear();
                this.ultraGrid1.DataSource = this.m_oTagBag.ValueList;
            }
        }

        /// <summary>
        /// The picture and the link label both open the same localized address through the shell,
        /// so changing it in LangManager updates both.
        /// </summary>
        private void ultraPictureBox1_Click(object sender, EventArgs e)
        {
            Process.Start(LangManager.GetLabel("ValbelioWebSiteURL"));
        }

        private void m_linktoValbelioWebSite_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            Process.Start(LangManager.GetLabel("ValbelioWebSiteURL"));
        }

        /// <summary>
        /// The column visibility settings are read only after frmUploadColumns returns OK, and they
        /// are read again for every row.
        /// </summary>
        private void m_buttUploadStart_Click(object sender, EventArgs e)
        {
            // An empty bag only shows a warning and never opens the column dialog.
            if (this.m_oTagBag.Count == 0)
            {
                MessageBox.Show(LangManager.GetLabel("TagBag_Nodata"), LangManager.GetLabel("TagBag_General"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (new frmUploadColumns { StartPosition = FormStartPosition.CenterScreen }.ShowDialog() == DialogResult.OK)
            {
                // Columns added without a type hold strings, which fits the empty-string
                // placeholders below.
                DataTable data = new DataTable();
                data.Columns.Add("EID_Tag");
                data.Columns.Add("Ear_tag");
                data.Columns.Add("Ear_Tag2");
                data.Columns.Add("Ear_Tag3");
                DataRow row = null;
                foreach (EarTag tag in this.m_oTagBag.Values)
                {
                    row = data.NewRow();
                    // The EID number is copied for every tag, whatever the column settings say.
                    row["EID_Tag"] = tag.EID_Tag;
                    if (Settings.Default.UpColumn_Ear_1_Visible)
                    {
                        row["Ear_tag"] = tag.Ear_tag;
                    }
                    else
                    {
                        // Hidden columns get an empty string, so every row always has all four
                        // columns for the upload screen.
                        row["Ear_tag"] = "";
                    }
                    if (Settings.Default.UpColumn_Ear_2_Visible)
                    {
                        row["Ear_Tag2"] = tag.Ear_Tag2;
                    }
                    else
                    {
                        row["Ear_Tag2"] = "";
                    }
                    if (Settings.Default.UpColumn_Ear_3_Visible)
                    {
                        // The third ear-tag column is filled from Bag_ID.
                        row["Ear_Tag3"] = tag.Bag_ID;
                    }
                    else
                    {
                        row["Ear_Tag3"] = "";
                    }
                    data.Rows.Add(row);
                }

                // The control has to be hosted on a frmMain, because the parent form is cast to
                // that type to hand over the table.
                frmMain frm = (frmMain)this.ParentForm;
                frm.TransferBagTagforUpdate(data);
            }
        }

        /// <summary>
        /// Disposes the container that holds the data source, the image list and the tooltip
        /// manager, all of which are created with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components !=  null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and applies localized layout and text from the resource file.
        /// ApplyResources runs on each tooltip after it is built, so resource values can replace
        /// the texts passed to the constructors. The grid starts bound to ultraDataSource1 until
        /// the TagBag setter gives it a ValueList. The button images "tagbagload.png" and
        /// "Clear.png" are keys into m_imageList_16.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Valbelio.EidTagManager.ctrlTagBag));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Transfira a tagbag atual para o módulo de upload diretamente.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to visit \"Valbelio EID Tag Number\" web site...", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to visit \"Valbelio EID Tag Number\" web site...", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Adicionar Chips no\"Tag Bag\" (utilizando um XML ou CSV)", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Limpa Lista do \"Tag Bag\"...", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_buttUploadStart = new Infragistics.Win.Misc.UltraButton();
            this.m_imageList_16 = new System.Windows.Forms.ImageList(this.components);
            this.m_lblLinkDescription = new Infragistics.Win.Misc.UltraLabel();
            this.m_pictureLinkDescription = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.m_linktoValbelioWebSite = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.m_buttLoadTagBagFile = new Infragistics.Win.Misc.UltraButton();
            this.m_buttClearTagBag = new Infragistics.Win.Misc.UltraButton();
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.Controls.Add(this.ultraGrid1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraGrid1
            // 
            resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance1.BackColor2 = System.Drawing.Color.Azure;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance2.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraGrid1.DisplayLayout.CaptionAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            appearance3.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance3.BackColor2 = System.Drawing.Color.CornflowerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance4.BackColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Name = "ultraGrid1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.m_buttUploadStart);
            this.panel1.Controls.Add(this.m_lblLinkDescription);
            this.panel1.Controls.Add(this.m_pictureLinkDescription);
            this.panel1.Controls.Add(this.m_linktoValbelioWebSite);
            this.panel1.Controls.Add(this.m_buttLoadTagBagFile);
            this.panel1.Controls.Add(this.m_buttClearTagBag);
            this.panel1.Name = "panel1";
            // 
            // m_buttUploadStart
            // 
            resources.ApplyResources(this.m_buttUploadStart, "m_buttUploadStart");
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            resources.ApplyResources(appearance5, "appearance5");
            this.m_buttUploadStart.Appearance = appearance5;
            this.m_buttUploadStart.ImageList = this.m_imageList_16;
            this.m_buttUploadStart.Name = "m_buttUploadStart";
            resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_buttUploadStart, ultraToolTipInfo1);
            this.m_buttUploadStart.Click += new System.EventHandler(this.m_buttUploadStart_Click);
            // 
            // m_imageList_16
            // 
            this.m_imageList_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList_16.ImageStream")));
            this.m_imageList_16.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imageList_16.Images.SetKeyName(0, "tagbagload.png");
            this.m_imageList_16.Images.SetKeyName(1, "Clear.png");
            this.m_imageList_16.Images.SetKeyName(2, "internet.png");
            // 
            // m_lblLinkDescription
            // 
            resources.ApplyResources(this.m_lblLinkDescription, "m_lblLinkDescription");
            this.m_lblLinkDescription.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.m_lblLinkDescription.Name = "m_lblLinkDescription";
            // 
            // m_pictureLinkDescription
            // 
            resources.ApplyResources(this.m_pictureLinkDescription, "m_pictureLinkDescription");
            this.m_pictureLinkDescription.BackColor = System.Drawing.SystemColors.Control;
            this.m_pictureLinkDescription.BorderShadowColor = System.Drawing.Color.Empty;
            this.m_pictureLinkDescription.Image = ((object)(resources.GetObject("m_pictureLinkDescription.Image")));
            this.m_pictureLinkDescription.Name = "m_pictureLinkDescription";
            resources.ApplyResources(ultraToolTipInfo2, "ultraToolTipInfo2");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_pictureLinkDescription, ultraToolTipInfo2);
            this.m_pictureLinkDescription.Click += new System.EventHandler(this.ultraPictureBox1_Click);
            // 
            // m_linktoValbelioWebSite
            // 
            resources.ApplyResources(this.m_linktoValbelioWebSite, "m_linktoValbelioWebSite");
            appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance6.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance6.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance6.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            resources.ApplyResources(appearance6, "appearance6");
            this.m_linktoValbelioWebSite.Appearance = appearance6;
            this.m_linktoValbelioWebSite.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.m_linktoValbelioWebSite.Name = "m_linktoValbelioWebSite";
            this.m_linktoValbelioWebSite.TabStop = true;
            resources.ApplyResources(ultraToolTipInfo3, "ultraToolTipInfo3");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_linktoValbelioWebSite, ultraToolTipInfo3);
            this.m_linktoValbelioWebSite.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.m_linktoValbelioWebSite_LinkClicked);
            // 
            // m_buttLoadTagBagFile
            // 
            resources.ApplyResources(this.m_buttLoadTagBagFile, "m_buttLoadTagBagFile");
            appearance7.Image = "tagbagload.png";
            resources.ApplyResources(appearance7, "appearance7");
            this.m_buttLoadTagBagFile.Appearance = appearance7;
            this.m_buttLoadTagBagFile.ImageList = this.m_imageList_16;
            this.m_buttLoadTagBagFile.Name = "m_buttLoadTagBagFile";
            resources.ApplyResources(ultraToolTipInfo4, "ultraToolTipInfo4");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_buttLoadTagBagFile, ultraToolTipInfo4);
            this.m_buttLoadTagBagFile.Click += new System.EventHandler(this.LoadTagBagFile_Click);
            // 
            // m_buttClearTagBag
            // 
            resources.ApplyResources(this.m_buttClearTagBag, "m_buttClearTagBag");
            appearance8.Image = "Clear.png";
            resources.ApplyResources(appearance8, "appearance8");
            this.m_buttClearTagBag.Appearance = appearance8;
            this.m_buttClearTagBag.ImageList = this.m_imageList_16;
            this.m_buttClearTagBag.Name = "m_buttClearTagBag";
            resources.ApplyResources(ultraToolTipInfo5, "ultraToolTipInfo5");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_buttClearTagBag, ultraToolTipInfo5);
            this.m_buttClearTagBag.Click += new System.EventHandler(this.ClearTagBag_Click);
            // 
            // m_openFileDialog
            // 
            resources.ApplyResources(this.m_openFileDialog, "m_openFileDialog");
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 10000;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ctrlTagBag
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(518, 435);
            this.Name = "ctrlTagBag";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }


}

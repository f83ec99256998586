/*
 * Shows predefined RS420 reader configurations grouped by reader type and loads a chosen one onto
 * the connected device. The constructor builds the designer layout. It then reads
 * Config\ConfigTypes.xml and, for each TYPE, adds a group box whose list box AddConfig4Type fills
 * from the *.xml files in the Config directory; every parsed header is kept in XMLConfigs.
 * Selecting an entry shows its description and example. Load stores the file name in ConfigtoLoad
 * and starts bgw_Predefined, which sends each VARIABLE to the device and then reports counts. The
 * profiles button opens frmProfiles on the same device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using Valbelio.GarlaFen;
using Valbelio.EidTagManager.Properties;

namespace Valbelio.EidTagManager
{

	// @Classe ctrlDefinedConfigs
	public class ctrlDefinedConfigs : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raised when loading a preset changed at least one variable, and when the profiles dialog
		/// reports a configuration change.
		/// </summary>
		public event OnReaderConfigClear OnConfigClear = null;

		/// <summary>
		/// One entry per matching config file. The list box text is title, and type equals the list
		/// box Name, so the pair (title, type) is the key used to find the entry again. With
		/// duplicate titles in one type, Find returns the first added.
		/// </summary>
		public class ReaderConfigHeader {
			public string filename;
			public string title;
			public string description;
			public string example;
			public string type;
		}

		#region variables of the class
		/// <summary>
		/// Used by the worker and the profiles dialog; stays null until SendDevice is called.
		/// </summary>
		private GarlaFen.GarlaFen device;
		// @Variable XMLconfigs
		private List<ReaderConfigHeader> XMLConfigs = null;
		// @Variable IsDirty
		public bool IsDirty;
		/// <summary>
		/// Scratch references reused for every generated group. AddConfig4Type writes into whatever
		/// list box lb points to at the time it is called.
		/// </summary>
		private System.Windows.Forms.ListBox lb;
		private System.Windows.Forms.GroupBox gb;
		private System.Windows.Forms.PictureBox pb;
		private System.Windows.Forms.Label la;
		private System.Windows.Forms.Button bt;
		#endregion variables of the class

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraLabel m_lblComPort;
		private System.Windows.Forms.Label m_configModel;
		private System.ComponentModel.BackgroundWorker bgw_Predefined;
		private System.Windows.Forms.Button m_butProfiles;

		// @Constructeur
		public ctrlDefinedConfigs()
		{
			// Must run before ReadExistingTypes, because the generated group boxes are added to
			// panel2, which is created here.
			InitializeComponent();

			// Fills XMLConfigs and the per-type list boxes. An error here shows a message box, and
			// the control still opens with whatever groups were built before the error.
			ReadExistingTypes();
			IsDirty = false;
			// Empty until a Load click sets a file name for the worker to read.
			ConfigtoLoad = "";	
		}

		/// <summary>
		/// Must be called before a config is loaded or the profiles dialog is opened, as both use
		/// device.
		/// </summary>
		public void SendDevice(GarlaFen.GarlaFen device)
		{
			this.device = device;
			// The device's stickName is shown in the header label.
			m_configModel.Text = device.stickName;
		}

		// @Fonction ReadExistingTypes
		// @brief builds a group box for each reader type listed in Config\ConfigTypes.xml
		private void ReadExistingTypes()
		{
			int i = 0;
			XmlTextReader reader = null;

			try {
				reader = new XmlTextReader(Application.StartupPath + @"\Config\ConfigTypes.xml");
				// Disables resolution of external resources such as DTDs while parsing.
				reader.XmlResolver = null;
				XMLConfigs = new List<ReaderConfigHeader>();
				
				while (reader.Read()) {
					// Skips forward to the next TYPE element. If none is left, the reader ends on
					// a non-element node and the check below moves on until Read returns false.
					reader.ReadToFollowing("TYPE");
					if (reader.NodeType != XmlNodeType.Element)
						continue;

					XmlReader subReader = reader.ReadSubtree();
					String id = "";
					String im = "";
					String tt = "";
					// A language-specific NAME (for example NAME-fr when the short language is
					// "fr") always wins. A plain NAME is used only while no title has been read
					// yet, so NAME followed by NAME-fr gives the NAME-fr text.
					string lgn = "NAME-" + Settings.Default.Application_Lang_Short;

					while (subReader.Read()) {
						if (subReader.Name.Equals("ID"))
						{
							id = subReader.ReadElementContentAsString();
						}
						else if (subReader.Name.StartsWith("NAME"))
						{
							if (subReader.Name.Equals(lgn))
							{
								tt = subReader.ReadElementContentAsString();
							}
							else
							{
								if ((tt.Length == 0) && (subReader.Name.Equals("NAME")))
								{
									tt = subReader.ReadElementContentAsString();
								}
							}
						}
						else if (subReader.Name.Equals("IMAGE"))
						{
							im = subReader.ReadElementContentAsString();
						}
					}

					// Both the group box and its list box are named with the type id.
					// dynamicLoad_Click relies on this to find the list box through
					// gb.Controls[gb.Name].
					gb = new System.Windows.Forms.GroupBox();
					gb.Name = id;
					gb.Text = tt;
					gb.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
					gb.Location = new System.Drawing.Point(0, i);
					gb.Height = 110;
					gb.Width = 700;
					// lb must be assigned before AddConfig4Type runs, since that method adds
					// titles to this field.
					lb = new System.Windows.Forms.ListBox();
					lb.Height = 90;
					lb.Width = 200;
					lb.Location = new System.Drawing.Point(60, 20);
					lb.SelectedValueChanged += new System.EventHandler(dynamicList_Select);
					lb.Name = id;
					// Scans every config file for this one type, so the Config directory is read
					// once per TYPE entry.
					AddConfig4Type(id);
					gb.Controls.Add(lb);
					pb = new System.Windows.Forms.PictureBox();
					pb.ImageLocation = System.IO.Path.Combine(Application.StartupPath, "Config", im);
					pb.Location = new System.Drawing.Point(5, 20);
					pb.Height = 50;
					pb.Width = 50;
					// Loads the image synchronously. A missing or unreadable image throws into the
					// catch below, which stops building the remaining types.
					pb.Load();
					gb.Controls.Add(pb);
					la = new System.Windows.Forms.Label();
					la.Location = new System.Drawing.Point(280, 15);
					la.Width = 400;
					la.Height= 65;
					// DESC and EG are the keys dynamicList_Select uses to find these labels in the
					// group's Controls collection.
					la.Name = "DESC";
					gb.Controls.Add(la);
					la = new System.Windows.Forms.Label();
					la.Location = new System.Drawing.Point(280, 85);
					la.Width = 320;
					la.Name = "EG";
					gb.Controls.Add(la);
					bt = new System.Windows.Forms.Button();
					bt.Text = LangManager.GetLabel("ConfigRS420_Load");
					bt.Location = new System.Drawing.Point(620, 82);
					bt.Click += new System.EventHandler(dynamicLoad_Click);
					gb.Controls.Add(bt);
					panel2.Controls.Add(gb);

					// Each group is 110 high, so a 120 step leaves a 10 pixel gap: boxes sit at y
					// = 0, 120, 240 and so on.
					i += 120;
				}

				reader.Close();

			} catch (System.Exception e) {
				if (reader != null) reader.Close();
				System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_XML_error") + e.Message, LangManager.GetLabel("ConfigRS420_m_general"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		private void dynamicList_Select(Object sender, EventArgs e){
			System.Windows.Forms.ListBox lb = (System.Windows.Forms.ListBox)sender;
			System.Windows.Forms.GroupBox gb;
			System.Windows.Forms.Label label;
			ReaderConfigHeader item;

			if(lb.SelectedIndex != -1) { 
				gb = (System.Windows.Forms.GroupBox)lb.Parent;
				label = (System.Windows.Forms.Label)gb.Controls["DESC"];
				// Matches on both title and type, because the same title can occur under different
				// reader types.
				item = XMLConfigs.Find(g => ((g.title == lb.SelectedItem.ToString())&&(g.type == lb.Name)));
				if(item != null) { 
					label.Text = item.description;
					label = (System.Windows.Forms.Label)gb.Controls["EG"];
					// An empty example clears the label instead of leaving the previous entry's
					// text.
					if(item.example.Length == 0) { 
						label.Text = "";
					} else {
						label.Text = "Eg : " + item.example;
					}
				}
			}
		}

		private void dynamicLoad_Click(Object sender, EventArgs e){
			System.Windows.Forms.Button b = (System.Windows.Forms.Button)sender;
			System.Windows.Forms.GroupBox gb;
			ReaderConfigHeader item;

			gb = (System.Windows.Forms.GroupBox)b.Parent;
			// Controls[key] returns the first child with that Name, which is the list box; the
			// labels are named DESC and EG.
			System.Windows.Forms.ListBox lb = (System.Windows.Forms.ListBox)gb.Controls[gb.Name];
			try {
				item = XMLConfigs.Find(g => ((g.title == lb.SelectedItem.ToString())&&(g.type == lb.Name)));
				if(item != null) { 
					try {
						// While a load is running, further clicks are ignored rather than queued.
						if(!(bgw_Predefined.IsBusy)) {
							Varproblems = new List<String>();
							Application.UseWaitCursor =true;
							// Pumps pending messages so the wait cursor is applied before the
							// worker starts.
							Application.DoEvents();
							// Shared with the worker: set here on the UI thread, read in
							// bkw_Predefined_DoWork.
							ConfigtoLoad = item.filename;
							bgw_Predefined.RunWorkerAsync();
						}
					} catch (Exception ex) {
						System.Console.WriteLine(ex.Message);
					}	
				}
			} catch (System.Exception xp) {
				System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_XML_error") + xp.Message, LangManager.GetLabel("ConfigRS420_m_general"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		
		private String ConfigtoLoad;
		private Boolean VarError;
		private int VarChanged;
		private List<String> Varproblems;
		/// <summary>
		/// The fields above are shared between the click handler, this worker and the completion
		/// handler. They are reset at the start of each run.
		/// </summary>
		private void bkw_Predefined_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
			XmlTextReader reader = null;
			try {
			VarError = false;
			VarChanged = 0;
			Varproblems.Clear();
			int varnum;
			String varname;
			String varval;
			int result;

			reader = new XmlTextReader(ConfigtoLoad);
			reader.XmlResolver = null;
				while (reader.Read()) {
					// NAME, ID and VALUE are read in this order because ReadToFollowing only moves
					// forward. A VARIABLE that lists them in another order pairs values from later
					// elements or ends in an exception.
					reader.ReadToFollowing("VARIABLE");
					if (reader.NodeType != XmlNodeType.Element)
						continue;

					reader.ReadToFollowing("NAME");
					varname = reader.ReadElementContentAsString();
					reader.ReadToFollowing("ID");
					varnum = reader.ReadElementContentAsInt();
					reader.ReadToFollowing("VALUE");
					varval = reader.ReadElementContentAsString();
					// Result 0 counts as changed, while 1 and 3 add a problem line such as "Gain
					// (1) : 5 (12)" for name Gain, value 5, id 12. Any other result is neither
					// counted nor reported.
					result = device.xSaveConfigIfRequiredRS420(varnum, varval);
					if(result== 1) {
						VarError = true;
						Varproblems.Add(varname + " (1) : " + varval + " (" + varnum.ToString() + ")");
					}
					if(result == 3) {
						VarError = true;
						Varproblems.Add(varname + " (3) : " + varval + " (" + varnum.ToString() + ")");
					}
					if(result == 0) { 
						VarChanged += 1;
					}
				}
				reader.Close();
          	} catch(System.Exception ee) {
				if (reader != null) reader.Close();
				System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_XML_error") + ee.Message, LangManager.GetLabel("ConfigRS420_m_general"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		private void bkw_Predefined_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
			try {
				// Subscribers are notified only when at least one variable was changed.
				if(VarChanged > 0) { 
 					OnConfigClear();
				}

				if(VarError) {
					String txt = LangManager.GetLabel("ConfigRS420_m_error1") + "\n\n";
					foreach(String problem in Varproblems) {
						// Each problem goes on its own tab-indented line between the two localized
						// error texts.
						txt = txt + "\t"  + problem + "\n";
					}
					txt = txt + "\n" + LangManager.GetLabel("ConfigRS420_m_error2");
					if(VarChanged > 0) {
						txt = txt + "\n" + VarChanged.ToString() + LangManager.GetLabel("ConfigRS420_m_changed");
					}

					System.Windows.Forms.MessageBox.Show(txt , LangManager.GetLabel("ConfigRS420_m_general"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				} else {
					System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_preloaded") + "\n\n" + VarChanged.ToString() + LangManager.GetLabel("ConfigRS420_m_changed"), LangManager.GetLabel("ConfigRS420_m_general"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
			} catch (System.Exception) {
			}
			// Runs after the try block so the wait cursor is reset even if building or showing the
			// report threw.
			this.Invoke((MethodInvoker)(() =>
			{
				Application.UseWaitCursor = false;
				Application.DoEvents();
			}));		
		}

		// @Fonction AddConfig4Type
		// @brief fills the list box of the given type with the RS420 .xml configs found in Config directory
		public void AddConfig4Type(String typeid)
		{
			System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Application.StartupPath + @"\Config");
			System.IO.FileInfo[] files = di.GetFiles("*.xml",System.IO.SearchOption.TopDirectoryOnly);
			XmlTextReader reader = null;
			XmlReader subReader;
			String tmp;
			String fn = "";
			ReaderConfigHeader item;

			try {
				foreach(System.IO.FileInfo fi in files) {
					fn = fi.FullName;
					reader = new XmlTextReader(fi.FullName);
					reader.XmlResolver = null;
					// A file is taken only if its first PROTOCOL element reads RS420 and the TYPE
					// after it equals typeid. Files without PROTOCOL are closed and skipped.
					reader.ReadToFollowing("PROTOCOL");
					if (reader.NodeType != XmlNodeType.Element) {
						reader.Close();
						continue;
					}

					tmp = reader.ReadElementContentAsString();
					if (tmp.Equals("RS420"))
					{
						reader.ReadToFollowing("TYPE");
						tmp = reader.ReadElementContentAsString();
						if (tmp.Equals(typeid))
						{
							item = new ReaderConfigHeader();
							item.filename = fi.FullName;
							item.title = "";
							item.description = "";
							item.example = "";
							item.type = tmp;

							// Same language rule as the type names: a suffixed TITLE, DESCRIPTION
							// or EXAMPLE overrides the plain one, and a plain one fills only an
							// empty field.
							string ttl = "TITLE-" + Settings.Default.Application_Lang_Short;
							string des = "DESCRIPTION-" + Settings.Default.Application_Lang_Short;
							string eg1 = "EXAMPLE-" + Settings.Default.Application_Lang_Short;

							reader.ReadToFollowing("HEADER");
							subReader = reader.ReadSubtree();

							while (subReader.Read()) {
								if (subReader.Name.StartsWith("TITLE"))
								{
									if (subReader.Name.Equals(ttl))
									{
										item.title = subReader.ReadElementContentAsString();
									}
									else
									{
										if ((item.title.Length == 0) && (subReader.Name.Equals("TITLE")))
										{
											item.title = subReader.ReadElementContentAsString();
										}
									}
								}
								else if (subReader.Name.StartsWith("DESCRIPTION"))
								{
									if (subReader.Name.Equals(des))
									{
										item.description = subReader.ReadElementContentAsString();
									}
									else
									{
										if ((item.description.Length == 0) && (subReader.Name.Equals("DESCRIPTION")))
										{
											item.description = subReader.ReadElementContentAsString();
										}
									}
								}
								else if (subReader.Name.StartsWith("EXAMPLE"))
								{
									if (subReader.Name.Equals(eg1))
									{
										item.example = subReader.ReadElementContentAsString();
									}
									else
									{
										if ((item.example.Length == 0) && (subReader.Name.Equals("EXAMPLE")))
										{
											item.example = subReader.ReadElementContentAsString();
										}
									}
								}
							}

							lb.Items.Add(item.title);
							XMLConfigs.Add(item);
						}
					}

					reader.Close();
				}

			} catch (System.Exception e) {
				// The first failing file ends the whole scan, and its path is shown in the
				// message.
				if (reader != null) reader.Close();
				System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_XML_error") + fn + " : " + e.Message, LangManager.GetLabel("ConfigRS420_m_general"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		public void GoingAway() {
		}

		private void m_butProfiles_Click(object sender, EventArgs e)
		{
			frmProfiles window = new frmProfiles(device);
			// Changes reported by the dialog are forwarded to OnConfigClear through
			// ReaderConfiguration_Change.
			window.OnConfigChange += new OnReaderConfigChangedLv1(ReaderConfiguration_Change);
			window.ShowDialog();
		}

		private void ReaderConfiguration_Change() {
			OnConfigClear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// panel1 holds the profiles button and header labels in the first layout row. panel2 is
		/// the second row that ReadExistingTypes fills. The worker's DoWork and RunWorkerCompleted
		/// handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDefinedConfigs));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.m_butProfiles = new System.Windows.Forms.Button();
			this.m_configModel = new System.Windows.Forms.Label();
			this.m_lblComPort = new Infragistics.Win.Misc.UltraLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.bgw_Predefined = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl2
			// 
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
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
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.m_butProfiles);
			this.panel1.Controls.Add(this.m_configModel);
			this.panel1.Controls.Add(this.m_lblComPort);
			this.panel1.Name = "panel1";
			// 
			// m_butProfiles
			// 
			resources.ApplyResources(this.m_butProfiles, "m_butProfiles");
			this.m_butProfiles.Name = "m_butProfiles";
			this.m_butProfiles.UseVisualStyleBackColor = true;
			this.m_butProfiles.Click += new System.EventHandler(this.m_butProfiles_Click);
			// 
			// m_configModel
			// 
			resources.ApplyResources(this.m_configModel, "m_configModel");
			this.m_configModel.Name = "m_configModel";
			// 
			// m_lblComPort
			// 
			resources.ApplyResources(this.m_lblComPort, "m_lblComPort");
			appearance1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(appearance1, "appearance1");
			this.m_lblComPort.Appearance = appearance1;
			this.m_lblComPort.Name = "m_lblComPort";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.Name = "panel2";
			// 
			// bgw_Predefined
			// 
			this.bgw_Predefined.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkw_Predefined_DoWork);
			this.bgw_Predefined.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkw_Predefined_RunWorkerCompleted);
			// 
			// ctrlDefinedConfigs
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox1);
			this.MinimumSize = new System.Drawing.Size(518, 435);
			this.Name = "ctrlDefinedConfigs";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}

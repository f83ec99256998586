/*
 * Lets the user find Bluetooth readers, pair one with a PIN, unpair it or connect to it over its
 * serial port, all through one GarlaFen device built from the saved serial settings. Discovery,
 * pairing and connecting run on the BGW_Connection worker: a handler stores a command name in
 * CommCmd and starts the worker, DoWork runs that branch and leaves a code in e.Result, and
 * RunWorkerCompleted reads CommCmd again to report the outcome. Clicking a list row loads _PortCom
 * and _address, which the pair, disconnect and connect steps then use, so a row must be chosen
 * first. Discovery starts when the form loads.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Valbelio.EidTagManager;

using Infragistics.Win.Misc;
using Valbelio.GarlaFen;
using Valbelio.EidTagManager.Properties;
using Microsoft.VisualBasic;



namespace Valbelio.EidTagManager
{
    public partial class frmDeviceBluetooth : Form
    {

        # region Variables

        /// <summary>
        /// Shared by the UI thread and the worker; its PortName and Link are set just before a
        /// connect runs.
        /// </summary>
        public Valbelio.GarlaFen.GarlaFen device; // instance for @ReadersPort 
        private String FormCurrentPort;
        private frmMain m_parent = null;
        /// <summary>
        /// Names the branch both DoWork and RunWorkerCompleted take: "discover_devices",
        /// "pair_device" or "connect_reader".
        /// </summary>
        private string CommCmd;
        /// <summary>
        /// PIN typed in the pair dialog, read later by the worker's pairing step.
        /// </summary>
        private string btpin;
        /// <summary>
        /// Address of the selected row with its colons stripped, the form the device calls receive.
        /// </summary>
        private string _address = string.Empty;

        /// <summary>
        /// Port of the selected row; empty means the row has no port yet, which enables pairing
        /// instead of connecting.
        /// </summary>
        public string _PortCom = string.Empty;


        #endregion 
        # region Constructors
       
		 public frmDeviceBluetooth(frmMain parent, string CurrentPort)
        {
            InitializeComponent();

			// int.Parse throws FormatException if the saved bit rate or data bits are not numeric,
			// so the form then fails to open.
			int BR = int.Parse(Settings.Default.COM_BitRate);
			int DB = int.Parse(Settings.Default.COM_Databits);
			string PT = Settings.Default.COM_Paraty;
			string SB = Settings.Default.COM_StopBits;
			string FC = Settings.Default.COM_FlowControl;

            // The argument order is bit rate, parity, data bits, stop bits, flow control.
            device = new Valbelio.GarlaFen.GarlaFen(BR,PT,DB,SB,FC);

            // Kept so unpairing can tell the parent form when the port it is using goes away.
            FormCurrentPort = CurrentPort;
            m_parent = parent;
        }
        #endregion

        #region Views Event Handlers
      

		public void m_buttDiscovery_Click(object sender, System.EventArgs e)
        {
            this.DiscoverBluetooth();
        }

        # region Bluetooth
        /// <summary>
        /// Runs discovery on the UI thread, blocking it until the list is filled; only the
        /// discovery button is re-enabled, and the other buttons wait for a row click.
        /// </summary>
        private void DiscoverBluetooth()
        {
            this.Cursor = Cursors.WaitCursor;

            m_buttPair.Enabled = false;
            m_buttDiscovery.Enabled = false;
            m_buttDisconnect.Enabled = false;
            m_buttProtocol.Enabled = false;

            ListViewItem itemBT = null;
            ListViewItem.ListViewSubItem subBT = null;
            // Each entry holds name, port and address joined by 'µ', so DeviceBT[0..2] fill the
            // three columns.
            List<string> myBluetooth = device.GetBluetoothdevices(false);

            listBlutooth.Items.Clear();
            string[] DeviceBT;
            foreach (string one in myBluetooth)
            {
                itemBT = new ListViewItem();
                // Index 7 is the "bluetooth.png" key in m_imageList_Bluetooth.
                itemBT.ImageIndex = 7;
                DeviceBT = one.Split('µ');
                itemBT.Text = DeviceBT[0];
                itemBT.SubItems.Add(DeviceBT[1]);
                itemBT.SubItems.Add(FormatAddressBluetooth(DeviceBT[2]));

                subBT = new ListViewItem.ListViewSubItem();
                subBT.Text = "";

                itemBT.UseItemStyleForSubItems = false;
                listBlutooth.Items.Add(itemBT);
            }
            
            this.Cursor = Cursors.Default;
            m_buttDiscovery.Enabled = true;
        }
        /// <summary>
        /// Puts a colon after every two characters of the trimmed address: the counter reaches 3 on
        /// the third character, adds ':' and restarts at 1, so "001122AABBCC" becomes
        /// "00:11:22:AA:BB:CC" and an empty string stays empty.
        /// </summary>
        private string FormatAddressBluetooth(string AdddressBlutooth)
        {
            char[] toarray = AdddressBlutooth.Trim().ToCharArray();
            string newString = string.Empty;
            int i = 0;
            foreach(char c in toarray)
            {
                i++;
                if (i > 2)
                {
                    newString = newString + ":";
                    i = 1;                    
                }
                newString = newString + c;
            }
            return newString;
        }
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void m_buttPair_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string on Cancel, so cancelling or clearing the PIN skips
            // pairing; so does an operation still running, whose command must not be switched.
            btpin =Interaction.InputBox(LangManager.GetLabel("MessageBoxBlueTooth_PIN") , LangManager.GetLabel("MessageBoxBlueTooth_title"), "1234", 200, 200);
            if (btpin.Length > 0 && !this.BGW_Connection.IsBusy)
            {

                // The worker reads _address from the last row click together with btpin.
                CommCmd = "pair_device";
                Application.UseWaitCursor = true;
                this.UseWaitCursor = true;
                Application.DoEvents();
                m_buttPair.Enabled = false;

                if (!this.BGW_Connection.IsBusy)
                {
                    this.BGW_Connection.RunWorkerAsync(this.device);
                }
            }
            
        }

        private void listBlutooth_Click(object sender, EventArgs e)
        {
            // Columns[1] is the port and Columns[2] the address; removing the colons undoes
            // FormatAddressBluetooth.
            _PortCom = listBlutooth.SelectedItems[0].SubItems[listBlutooth.Columns[1].Index].Text.Trim();
            _address = listBlutooth.SelectedItems[0].SubItems[listBlutooth.Columns[2].Index].Text.Replace(":","");
            
            // A row with a port can be connected or unpaired; a row without one can only be
            // paired.
            if (_PortCom.Length > 0)
            {

                m_buttProtocol.Enabled = true;
                m_buttPair.Enabled = false;
                m_buttDisconnect.Enabled = true;
            }
            else
            {

                m_buttProtocol.Enabled = false;
                m_buttPair.Enabled = true;
                m_buttDisconnect.Enabled = false;
            }
        }

        /// <summary>
        /// With no port, connects on the UI thread and writes the port the device reports into the
        /// row; with a port, hands the connect to the worker like the protocol button.
        /// </summary>
        private void m_buttConnect_Click(object sender, EventArgs e)
        {
            if (_PortCom.Length == 0)
            {
                Application.UseWaitCursor = true;
                Application.DoEvents();
                m_buttDisconnect.Enabled = false;

                if (device.BlueToothConnect(_address))
                {
                    listBlutooth.SelectedItems[0].SubItems[listBlutooth.Columns[1].Index].Text = device.PortName;
                    listBlutooth.SelectedItems[0].Selected = false;
                    this.listBlutooth.Invalidate();

                }
                else
                {
                    MessageBox.Show(LangManager.GetLabel("MessageBoxBlueTooth_noport"), LangManager.GetLabel("MessageBoxBlueTooth_title"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.UseWaitCursor = false; 

                    return;
                }
                Application.UseWaitCursor = false; 
                
            }
            else if (!this.BGW_Connection.IsBusy)
            {
                device.PortName = _PortCom;
                device.Link = Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth;
                CommCmd = "connect_reader";
                try
                {
                    if (!this.BGW_Connection.IsBusy)
                    {
                        this.BGW_Connection.RunWorkerAsync(this.device);
                    }
                }
                catch (Exception ec)
                {
                    Console.WriteLine(ec.ToString());
                }
            }
        }
        /// <summary>
        /// Wired to the form's Load event, so discovery runs in the background as soon as the form
        /// opens; the completion handler re-enables only the discovery button.
        /// </summary>
        public void m_LookInitialDiscovery_Click(object sender, EventArgs e)
        {
            m_buttPair.Enabled = false;
            m_buttDiscovery.Enabled = false;
            m_buttDisconnect.Enabled = false;
            m_buttProtocol.Enabled = false;
            
            CommCmd = "discover_devices";

            try
            {
                if (!this.BGW_Connection.IsBusy)
                {
                    Application.UseWaitCursor = true;
                    Application.DoEvents();
                    this.BGW_Connection.RunWorkerAsync(device);
                }
            }
            catch (Exception ec)
            {
                Console.WriteLine(ec.ToString());
            }
            
        }
        /// <summary>
        /// Runs off the UI thread, so every change to the cursor or the list goes through Invoke.
        /// </summary>
        private void BGW_Connection_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate { Application.UseWaitCursor = true; this.UseWaitCursor = true; Application.DoEvents(); }));
            // Default result; the pair branch uses 0 for success, 1 for a pairing failure and 2
            // for a failed connect after pairing.
            e.Result = 0;
            switch (CommCmd)
            {
                case "discover_devices":
                    ListViewItem.ListViewSubItem subBT = null;
                    ListViewItem itemBT = null;
                    List<string> myBluetooth = device.GetBluetoothdevices(true);
                    this.Invoke(new MethodInvoker(delegate { listBlutooth.Items.Clear(); }));
                    string[] DeviceBT;
                    foreach (string one in myBluetooth)
                    {
                        itemBT = new ListViewItem();
                        itemBT.ImageIndex = 7;
                        DeviceBT = one.Split('µ');
                        itemBT.Text = DeviceBT[0];
                        itemBT.SubItems.Add(DeviceBT[1]);
                        itemBT.SubItems.Add(FormatAddressBluetooth(DeviceBT[2]));
                        subBT = new ListViewItem.ListViewSubItem();

                        subBT.Text = "";
                        itemBT.UseItemStyleForSubItems = false;
                        // Each row is added through Invoke as soon as it is built, so the list
                        // fills while the loop runs.
                        this.Invoke(new MethodInvoker(delegate { listBlutooth.Items.Add(itemBT); }));
                        
                    }
                    break;
                case "pair_device":
                    if (!device.PairBluetoothDevice(_address, btpin))
                    {
                        e.Result = 1;
                        return;
                    }
                    // Pairing alone is not enough: the device must also connect, which gives it
                    // the port name shown once the worker finishes.
                    if (!device.BlueToothConnect(_address))
                    {
                        e.Result = 2;
                        return;
                    }
                    
                    break;
                case "connect_reader":

                    // Connect, ping and the link check must all pass; the result is then whatever
                    // gGetConfig returns, otherwise false.
                    if (device.Connect())
                    {
                        if (device.gPing())
                        {

                            if (device.Link == Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth || device.Link == Valbelio.GarlaFen.GarlaFen.LinkType.USB)
                            {
                                e.Result = device.gGetConfig(true);
                                return;
                            }
                        }
                    }

                    // Overwrites the int default with a bool, since the completion handler casts
                    // the connect result to bool.
                    e.Result = false;
                    break;
              
                default:
                    break;
            }            
        }

        #endregion

      

		/// <summary>
		/// An open port is closed; otherwise PortName is reset to "COM".
		/// </summary>
		private void DeviceBluetooth_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            if (device.IsOpen)
            {
                device.ClosePort();
            }
            else
            {
                device.PortName = "COM";
            }
		}

		private void BGW_Connection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// CommCmd changes only while no worker runs, so it names the command this worker ran.
			// A step that threw leaves no result and counts as a failed pairing or connection.
			switch (this.CommCmd)
			{
				case "pair_device":
					// e.Error is tested first because reading e.Result after the worker threw
					// raises an exception.
					if (e.Error == null && (int)e.Result == 0)
					{
						// Writes the new port into the row and clears the selection, so a row must
						// be clicked again before connecting.
						this.listBlutooth.SelectedItems[0].SubItems[this.listBlutooth.Columns[1].Index].Text = this.device.PortName;
						this.listBlutooth.SelectedItems[0].Selected = false;
						this.listBlutooth.Invalidate();

					}
					else if (e.Error != null || (int)e.Result == 1)
					{
						MessageBox.Show(LangManager.GetLabel("MessageBoxBlueTooth_NoPair"), LangManager.GetLabel("MessageBoxBlueTooth_title"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					
                    }
					else
					{
						// Result 2: pairing worked but no port was obtained.
						MessageBox.Show(LangManager.GetLabel("MessageBoxBlueTooth_noport"), LangManager.GetLabel("MessageBoxBlueTooth_title"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }

					break;
				case "connect_reader":
					if (e.Error != null || !(bool)e.Result)
					{
                        MessageBox.Show(this.device.PortName + " " + LangManager.GetLabel("MessageBoxVersionFailure_text"),
                            LangManager.GetLabel("MessageBoxVersionFailure_title"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }
					else
					{
						// A successful reader connection ends the dialog.
						this.Close();
					}
					break;
				case "discover_devices":
                    // Pair, protocol and disconnect stay disabled until a row is clicked again.
                    m_buttDiscovery.Enabled = true;
                    Application.UseWaitCursor = false;
                    Application.DoEvents();
					break;
				default:
					break;
			}
			// Runs after every command so the wait cursor never outlives the worker.
			this.Cursor = Cursors.Default;
			this.UseWaitCursor = false;
			Application.UseWaitCursor = false;
			this.UseWaitCursor = false;
			Application.DoEvents();
		}



		private void m_buttDisconnect_Click(object sender, EventArgs e)
		{
			Application.UseWaitCursor = true;
			Application.DoEvents();
			m_buttDisconnect.Enabled = false;
			m_buttProtocol.Enabled = false;


			// When RemoveDevice fails, the row keeps its port and selection.
			if (device.RemoveDevice(_address))
			{
				device.ClosePort();
				// Compares the row's port with the port the parent had when this form opened.
				if (listBlutooth.SelectedItems[0].SubItems[listBlutooth.Columns[1].Index].Text == FormCurrentPort)
				{
					m_parent.BTPassDisconnect();
				}
				// An empty port marks the row as unpaired for the next row click.
				listBlutooth.SelectedItems[0].SubItems[listBlutooth.Columns[1].Index].Text = "";
				listBlutooth.SelectedItems[0].Selected = false;
				this.listBlutooth.Invalidate();
			}
			Application.UseWaitCursor = false; 
		}

		private void m_buttProtocol_Click(object sender, EventArgs e)
		{
			// An empty _PortCom means the row is not paired; a running worker must not have
			// CommCmd switched under it.
			if (_PortCom != "" && !this.BGW_Connection.IsBusy)
			{

				Application.UseWaitCursor = true;
				Application.DoEvents();


				device.PortName = _PortCom;
				device.Link = Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth;
				m_buttProtocol.Enabled = false;
				m_buttDisconnect.Enabled = false;

				CommCmd = "connect_reader";
				try
				{
					if (!this.BGW_Connection.IsBusy)
					{
						this.BGW_Connection.RunWorkerAsync(this.device);
					}
				}
				catch (Exception ec)
				{
					Console.WriteLine(ec.ToString());
				}
				// The worker's first step turns the wait cursor back on through Invoke until it
				// completes.
				Application.UseWaitCursor = false;
				this.UseWaitCursor = false;
			}
		}

		#endregion

		
	}
}

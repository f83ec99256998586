/*
 * Opens the main window with the saved port set to a StandInReader's name, waits up to thirty
 * seconds for it to report a connection, then checks that its device is open on that port with the
 * expected protocol.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Valbelio.EidTagManager;
using Valbelio.EidTagManager.Properties;
using Xunit;
using static Valbelio.Tests.Private;

namespace Valbelio.Tests
{
    /// <summary>J1: the main window connects at start-up to the reader on the saved port.</summary>
    public class StartTests
    {
        [Fact]
        public void MainWindowConnectsToTheReaderOnTheSavedPort()
        {
            using (StandInReader reader = new StandInReader())
            {
                // frmMain takes the port from the saved settings, so the setting must be written
                // before the window is constructed.
                Settings.Default.COM_Configure = reader.Name;
                frmMain form = new frmMain();
                try
                {
                    form.Show();
                    DateTime until = DateTime.Now.AddSeconds(30);
                    // DoEvents runs this thread's pending window messages, so the shown form's
                    // events can fire and set b_connected.
                    while (!Field<bool>(form, "b_connected") && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.True(Field<bool>(form, "b_connected"));
                    Assert.Equal(reader.Name, form.device.PortName);
                    Assert.Equal("RS420", form.device.Protocol_RS420);
                    Assert.True(form.device.IsOpen);
                }
                finally
                {
                    form.Close();
                }
            }
        }
    }
}

using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Valbelio.EidTagManager;
using Valbelio.EidTagManager.Properties;
using Xunit;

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
                Settings.Default.COM_Configure = reader.Name;
                frmMain form = new frmMain();
                FieldInfo connected = typeof(frmMain).GetField("b_connected", BindingFlags.NonPublic | BindingFlags.Instance);
                try
                {
                    form.Show();
                    DateTime until = DateTime.Now.AddSeconds(30);
                    while (!(bool)connected.GetValue(form) && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.True((bool)connected.GetValue(form));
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

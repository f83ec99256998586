// Stand-in for the program's installer that the update server stand-in offers
// (root/RS420/TagManager/EidTagManagerSetup.exe, built from this file by serve.sh with Mono's
// mcs, so that Mono can start it after a download). It installs nothing; it only says so.
using System.Windows.Forms;

static class Setup
{
    static void Main()
    {
        MessageBox.Show("EID Tag Manager 1.1.0.0 setup (stand-in): nothing was installed.", "Setup");
    }
}

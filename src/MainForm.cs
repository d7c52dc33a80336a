/*
 * Holds the sign-in form and drives the background work. Signing in stores the service ticket that
 * the workers read from Usettings, and the check box writes the run-on-startup option. Each tick
 * of the form's ten-second timer calls Start on the three workers in order. Each worker is created
 * once with the form, so its state lasts across ticks.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ExpressLinkCloudEdition.RemoteFileServicesReference;

namespace ExpressLinkCloudEdition
{
    public partial class MainForm : Form
    {
        TProcessDirectory processDirectory = new TProcessDirectory();
        TCreateDocument createDocument = new TCreateDocument();
        TUploadFile uploadFile = new TUploadFile();

        public MainForm()
        {
            InitializeComponent();
            runOnStartupCheckBox.Checked = Options.GetOptions().RunOnStartup;
        }

        internal void signInButton_Click(object sender, EventArgs e)
        {
            RemoteFileServicesClient remoteFileServices = new RemoteFileServicesClient();
            string serviceTicket = null;
            string emailAddress = emailTextBox.Text;
            string password = passwordTextBox.Text;
            // Mono's WCF client can deadlock when it waits on the window's thread, so the call is
            // made on a pool thread and waited for here.
            bool accepted = Task.Run(() => remoteFileServices.Login(out serviceTicket, emailAddress, password)).Result;
            // The client is closed before the answer is checked, so a refused login still releases
            // it.
            remoteFileServices.Close();
            if (accepted)
            {
                Usettings.Default["serviceTicket"] = serviceTicket;
                Usettings.Default.Save();
            }
            else
            {
                MessageBox.Show("The email address or password was not accepted.", "Sign in");
            }
        }

        private void runOnStartupCheckBox_Click(object sender, EventArgs e)
        {
            Options options = Options.GetOptions();
            options.RunOnStartup = runOnStartupCheckBox.Checked;
            options.Save();
            // The option is read back after saving, so the box shows the value that Options kept.
            runOnStartupCheckBox.Checked = options.RunOnStartup;
        }

        private void workTimer_Tick(object sender, EventArgs e)
        {
            processDirectory.Start();
            createDocument.Start();
            uploadFile.Start();
        }
    }
}

/*
 * Drives the main form's sign-in button and checks that the stored service ticket changes only
 * when the service accepts the credentials. A timer closes each message box the click opens and
 * counts them, which is how the test tells a rejected attempt from an accepted one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ExpressLinkCloudEdition.RemoteFileServicesReference;
using Xunit;

namespace ExpressLinkCloudEdition.Tests
{
    public class MainFormTests
    {
        public MainFormTests()
        {
            TestDatabase.Reset();
        }

        /// <summary>
        /// Runs the action and closes every message box it opens; returns how many there were.
        /// </summary>
        private static int CloseMessageBoxes(MainForm mainForm, Action action)
        {
            int closed = 0;
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, which a
            // modal message box does, so the tick can close the box and let the click handler
            // return.
            using (Timer closer = new Timer())
            {
                closer.Interval = 200;
                closer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != mainForm).ToArray())
                    {
                        form.Close();
                        closed++;
                    }
                };
                closer.Start();
                action();
            }
            return closed;
        }

        [Fact]
        public void SignInStoresTheTicketOnlyWhenTheServiceAcceptsIt()
        {
            Usettings.Default["serviceTicket"] = "before";
            using (MainForm mainForm = new MainForm())
            {
                mainForm.emailTextBox.Text = "tester@example.com";
                // With the password left empty, exactly one message box appears and the old ticket
                // stays.
                Assert.Equal(1, CloseMessageBoxes(mainForm, () => mainForm.signInButton_Click(null, EventArgs.Empty)));
                Assert.Equal("before", Usettings.Default["serviceTicket"]);

                mainForm.passwordTextBox.Text = "secret";
                Assert.Equal(0, CloseMessageBoxes(mainForm, () => mainForm.signInButton_Click(null, EventArgs.Empty)));
            }
            string serviceTicket = (string)Usettings.Default["serviceTicket"];
            Assert.NotEqual("before", serviceTicket);
            RemoteFileServicesRFSServiceFaultContract fault;
            // Getting no fault back when inserting a document with the new ticket shows the stored
            // value is one the service accepts.
            new RemoteFileServicesClient().InsertDocument(out fault, Guid.NewGuid(), null, serviceTicket);
            Assert.Null(fault);
        }
    }
}

/*
 * Holds the one user option, whether the program starts at logon, and keeps it in step with both
 * Usettings and the machine-wide Run registry key. GetOptions reads the stored string into a new
 * Options. Save first calls SetStartup to write or remove the Run value and only then stores the
 * flag, so the stored setting follows whatever SetStartup left in RunOnStartup. A failed removal
 * throws out of Save before anything is stored.
 */
using System;
using System.Linq;

namespace ExpressLinkCloudEdition
{
    using System.Security.AccessControl;
    using System.Windows.Forms;
    class Options
    {
        /// <summary>
        /// Read by SetStartup and Save; SetStartup may turn it off when the Run value cannot be
        /// written.
        /// </summary>
        public bool RunOnStartup { get; set; }

        public void SetStartup()
        {
            //WE NEED TO SET PERMISSIONS BEFORE RUNNING THE STARTUP
            //Set permissions BEFORE calling 'SetValue'
            // The user's rule is added to the key's own rules, not put in their place, and grants
            // no right to write to the machine-wide Run key.
            string us = Environment.UserDomainName + "\\" + Environment.UserName;
            RegistrySecurity rs;
            RegistryAccessRule rule = new RegistryAccessRule(us, RegistryRights.QueryValues |
                                                        RegistryRights.EnumerateSubKeys |
                                                        RegistryRights.Notify |
                                                        RegistryRights.ReadPermissions,
                                                        InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);

            Microsoft.Win32.RegistryKey key = null;
            if (RunOnStartup)
            {
                //Add to Registry (Machine)
                try
                {
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                    rs = key.GetAccessControl();
                    rs.AddAccessRule(rule);
                    key.SetAccessControl(rs);
                    if (key != null)
                    {
                        // Windows runs the values under this key at each user logon; this command
                        // uses cmd.exe to start the executable at a fixed path in a minimised
                        // window.
                        key.SetValue("Express Link", @"cmd.exe /c start /min C:\ExpressLink\ExpressLinkCloudEdition.exe");
                        key.Close();
                    }
                    else
                        MessageBox.Show("key is empty");
                }
                catch (Exception ex)
                {
                    if (key != null)
                        key.Close();
                    MessageBox.Show("Could not set startup parameter.\r\n" + ex.ToString());
                    // Save then stores the option as off, as no Run value was written.
                    RunOnStartup = false;
                }
            }
            else
            {
                //Remove from Registry (Machine)
                try
                {
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                    rs = key.GetAccessControl();
                    rs.AddAccessRule(rule);
                    key.SetAccessControl(rs);
                    if (key != null)
                    {
                        // Passing false means a missing value is not an error, so turning the
                        // option off twice does not throw here.
                        key.DeleteValue("Express Link", false);
                        key.Close();
                    }
                }
                catch
                {
                    if (key != null)
                        key.Close();
                    // The original exception is replaced, so callers see only this message, and
                    // Save does not catch it.
                    throw new System.ApplicationException("Could not set startup parameter.");
                }
            }
        }

        public void Save()
        {
            SetStartup();
            if (RunOnStartup)
                Usettings.Default["RunOnStartup"] = "true";
            else
                Usettings.Default["RunOnStartup"] = "false";

            Usettings.Default.Save();
        }

        public static Options GetOptions()
        {
            Options options = new Options();
            string sRunOnStartup = Usettings.Default["RunOnStartup"].ToString();
            // Only the exact lowercase string "true" turns the option on; "True" or any other text
            // reads as off.
            if (sRunOnStartup == "true")
                options.RunOnStartup = true;
            else
                options.RunOnStartup = false;

            return options;
        }
    }
}

using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MergeNav
{
    /// <summary>
    /// Start: the settings dialog, then the navigation file it names, then the Export dialog.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            settings settings_form = new settings();
            string location = settings_form.nav_file;
            settings_form.ShowDialog();
            if (settings_form.apply_changes && settings_form.nav_destination_changed)
            {
                location = settings_form.nav_file;
            }

            Main nav;
            try
            {
                nav = ReadNavigation(location);
            }
            catch (Exception ex)
            {
                MessageBox.Show(location + "\n" + ex.Message + (ex.InnerException == null ? "" : "\n" + ex.InnerException.Message), "Navigation file");
                return;
            }
            Application.Run(new Export(nav));
        }

        /// <summary>
        /// Reads the navigation file from a local path or a file, ftp or http URL.
        /// </summary>
        public static Main ReadNavigation(string location)
        {
            using (WebClient client = new WebClient())
            using (Stream stream = client.OpenRead(location))
            {
                return (Main)new XmlSerializer(typeof(Main)).Deserialize(stream);
            }
        }
    }
}

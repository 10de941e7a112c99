/*
 * Shows an install prompt for the Windows Sidebar gadget file named by the first command-line
 * argument, and unpacks it into a gadget folder when the user confirms. On load, gadgetType reads
 * the file's leading bytes. For cabinet files, the signer certificate is read and its CN is shown
 * as publisher if the chain builds. Clicking install picks the shared or per-user gadget folder
 * from the check box and extracts with CabLib or SharpZipLib by the detected type. It then starts
 * sidebar.exe and closes. Both the load and install handlers read Args[0].
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace GadgetInstaller
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Chosen by gadgetType from the file's first bytes, not from its extension.
        /// </summary>
        private enum GadgetType
        {
            CAB = 0,
            ZIP = 1,
            Unknown = 2
        }

        string[] Args;
        string SideBarPath = System.Environment.GetEnvironmentVariable("ProgramFiles") + "\\Windows Sidebar";
        /// <summary>
        /// Per-user gadget folder; the shared one under SideBarPath is used instead when the
        /// all-users box is checked.
        /// </summary>
        string SideBarUsersPath = System.Environment.GetEnvironmentVariable("UserProfile") + "\\Local Settings\\Application Data\\Microsoft\\Windows Sidebar\\Gadgets";
        public formMain(string[] _Args)
        {
            InitializeComponent();
            Args = _Args;
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            // With no file argument the form closes before any file is opened.
            if (Args.Length < 1) { Close(); return; }
            X509Certificate cert = null;

            string FilePath = Args[0];
            FileInfo fileInfo = new FileInfo(FilePath);

            if (gadgetType(FilePath) == GadgetType.CAB)
            {
                try
                {
                    // An unsigned or unreadable file makes this throw; the empty catch leaves cert
                    // null, so no publisher text is set.
                    X509Certificate2 signer = new X509Certificate2(X509Certificate.CreateFromSignedFile(FilePath));
                    X509Chain chain = new X509Chain();
                    if (chain.Build(signer))
                    {
                        cert = signer;
                    }
                }
                catch (Exception) { }
            }
            labelGadgetName.Text = fileInfo.Name;
            if (cert != null)
            {
                String[] certAttributes = cert.Subject.Split(',');
                foreach (String certAttribute in certAttributes)
                {
                    string[] values = certAttribute.TrimStart(' ').Split('=');
                    // Subject parts look like "CN=Name"; the first CN value found becomes the
                    // publisher text.
                    if (values.Length > 0 && values[0] == "CN")
                    {
                        labelPublisherInfo.Text = values[1];
                        break;
                    }
                }
            }
        }

        GadgetType gadgetType(string FilePath)
        {
            FileStream fs = File.Open(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            Byte[] header = new Byte[4];
            // A file shorter than four bytes leaves zero bytes at the end of the header and falls
            // through to Unknown.
            fs.Read(header, 0, 4);
            fs.Close();
            ASCIIEncoding ascii = new ASCIIEncoding();
            String filetype = ascii.GetString(header);
            if (filetype.StartsWith("MSCF")) { return GadgetType.CAB; }
            else if (filetype.StartsWith("PK")) { return GadgetType.ZIP; }
            else { return GadgetType.Unknown; }
        }

        private void buttonInstall_Click(object sender, EventArgs e)
        {
            string FilePath = Args[0];
            FileInfo fileInfo = new FileInfo(FilePath);
            string ExtractPath;
            // The target folder is named after the whole file name, extension included.
            if (checkBoxInstallAllUsers.Checked)
                ExtractPath = SideBarPath + "\\Shared Gadgets\\" + fileInfo.Name;
            else
                ExtractPath = SideBarUsersPath + "\\" + fileInfo.Name;

            switch (gadgetType(FilePath))
            {
                case GadgetType.CAB:
                    CabLib.Extract extractor = new CabLib.Extract();
                    extractor.ExtractFile(FilePath, ExtractPath);
                    break;
                case GadgetType.ZIP:
                    FastZip zipper = new FastZip();
                    zipper.ExtractZip(FilePath, ExtractPath, "");
                    break;
                // Unknown files extract nothing, yet the Sidebar is still started below.
                case GadgetType.Unknown:
                    break;
            }
            System.Diagnostics.Process.Start(SideBarPath + "\\sidebar.exe", "/showgadgets");
            Close();
        }

        private void buttonDontInstall_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Welcome dialog that frmMain shows modally on first run; Load sets the link label's text, a link
 * click opens that address in the default browser, and OK closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace TortaTor
{
    public partial class frmFirstLaunch : Form
    {
        public frmFirstLaunch()
        {
            InitializeComponent();
        }

        private void btnStartUse_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmFirstLaunch_Load(object sender, EventArgs e)
        {
            // Keep this text matching the address opened in the click handler below.
            lnkVelvitecHome.Text = "http://www.shredder-project.example";
        }

        private void lnkVelvitecHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.shredder-project.example");
        }
    }
}

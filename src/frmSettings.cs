/*
 * Dialog for the ChopRate setting, which frmMain reads as the number of ShredFile passes per file;
 * Load copies the stored value into the slider and label, scrolling updates the label, and Save
 * persists the slider value before closing.
 */
using System;
using System.Windows.Forms;

namespace TortaTor
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void grpSettings_sldChopRate_Scroll(object sender, EventArgs e)
        {
            grpSettings_lblChopRateValue.Text = grpSettings_sldChopRate.Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.ChopRate = grpSettings_sldChopRate.Value;
            Properties.Settings.Default.Save();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // TrackBar.Value throws if given a value outside the slider's 1 to 25 range, so the
            // stored ChopRate must stay within it.
            grpSettings_sldChopRate.Value = Properties.Settings.Default.ChopRate;
            grpSettings_lblChopRateValue.Text = Properties.Settings.Default.ChopRate.ToString();
        }

    }
}

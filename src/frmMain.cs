using System;
using System.Windows.Forms;

namespace TortaTor
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Only the first 64 slots are ever filled. fileID is both the number of files queued since
        /// the last clear and the next free slot.
        /// </summary>
        string[] filePath = new string[128];
        string[] fileName = new string[128];
        int fileID;

        public frmMain()
        {
            InitializeComponent();
        }

        private void UpdateStatusBar(string sText)
        {
            stripStatus_lblStatus.Text = sText;
        }
        /// <summary>
        /// Queues one path and shows its name and size. Paths are compared as exact strings against
        /// every slot, and empty slots are null. The counter moves only after the row is added.
        /// </summary>
        private void AddFileToList(string sFileName)
        {
            // Make sure there's at least some slots left to add files to
            if (fileID < 64)
            {
                // Check each file's name against the one we wanna add
                foreach (string name in filePath)
                {
                    // If it already exists, don't let us add it
                    if (name == sFileName)
                    {
                        MessageBox.Show("File is already in the queue!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Kick us out of here
                        return;
                    }
                }
                // Fetch the file name from the specified path
                fileName[fileID] = System.IO.Path.GetFileName(sFileName);
                // Put the full file path in the appropriate slot
                filePath[fileID] = sFileName;

                // Exec the new opereation
                ShredOperations.cFileShredder fileShredder = new ShredOperations.cFileShredder();

                // Fetch the file size
                System.IO.FileInfo tempFile = new System.IO.FileInfo(sFileName);

                // Put the file in the list
                lsvMain.Items.Add(fileName[fileID]).SubItems.Add(fileShredder.GetFileSize(tempFile.Length));
                // Update status box
                UpdateStatusBar(String.Format("Added: {0}", fileName[fileID]));

                // Incement the counter for the next file to be added
                fileID++;

                // Make our button clear al items become available
                if (!stripMain_btnClearItems.Enabled)
                {
                    // Both buttons start disabled in the designer, so the first queued file turns
                    // them on.
                    stripMain_btnClearItems.Enabled = true;
                }
                // Make sure the shred all items button is available
                if (!stripMain_btnStartShred.Enabled)
                {
                    stripMain_btnStartShred.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Could not add any more files.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaves a null gap in both arrays and does not lower fileID, so later adds still go after
        /// the gap.
        /// </summary>
        private void RemoveFileFromList(int iFileID)
        {
            fileName[iFileID] = null;
            filePath[iFileID] = null;
            lsvMain.Items.RemoveAt(iFileID);
        }
        /// <summary>
        /// Returns the queue to its launch state: all 128 slots empty, counter at zero, Clear and
        /// Shred disabled.
        /// </summary>
        private void ClearAllItems()
        {
            // Clear out all names
            Array.Clear(fileName, 0, 128);

            // Clear out paths
            Array.Clear(filePath, 0, 128);

            // Reset ID to 0
            fileID = 0;

            // Remove all items in ListView
            lsvMain.Items.Clear();

            // Disable button
            if (stripMain_btnClearItems.Enabled)
            {
                stripMain_btnClearItems.Enabled = false;
            }
            if (stripMain_btnStartShred.Enabled)
            {
                stripMain_btnStartShred.Enabled = false;
            }
        }

        /// <summary>
        /// Runs synchronously on the UI thread. The toolbar is disabled first so no other action
        /// can start before it returns. Returns how many files were deleted.
        /// </summary>
        public int ShredAllFiles()
        {
            // Counter of files that were shredded and deleted
            int doneFiles = 0;

            // Disable controls
            if (stripMain_btnClearItems.Enabled)
            {
                stripMain_btnClearItems.Enabled = false;
            }
            if (stripMain_btnAddItem.Enabled)
            {
                stripMain_btnAddItem.Enabled = false;
            }
            if (stripMain_btnSettings.Enabled)
            {
                stripMain_btnSettings.Enabled = false;
            }
            if (stripMain_btnStartShred.Enabled)
            {
                stripMain_btnStartShred.Enabled = false;
            }

            // Loop through each file
            foreach (string thisFile in filePath)
            {
                // Does it exist?
                if (System.IO.File.Exists(thisFile) & filePath != null)
                {
                    // Create a new object
                    ShredOperations.cFileShredder shredTask = new ShredOperations.cFileShredder();

                    // Try to do the next parts, there is a risk of fail
                    try
                    {
                        // The following lines perform the shredding of the File
                        for (int iChop = 1; iChop <= Properties.Settings.Default.ChopRate; iChop++)
                        {
                            // Each pass overwrites the whole file. With ChopRate 3, a file is
                            // written three times before deletion. Null slots never reach here
                            // because File.Exists(null) is false.
                            shredTask.ShredFile(thisFile);
                            UpdateStatusBar(String.Format("Chop: {0}, File: {1}", iChop, doneFiles + 1));
                        }

                        // Deletion happens only after every pass succeeds. Any exception skips
                        // both the delete and the count, so the file stays on disk.
                        System.IO.File.Delete(thisFile);

                        // Well we have a completed task here...
                        doneFiles++;
                    }
                    catch (Exception ex)
                    {
                        // A file that fails is skipped, and the user is told which one stays and why
                        MessageBox.Show(String.Format("Could not shred: {0}\n{1}", thisFile, ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Shown after every attempted file, including failed ones, so the number can
                    // stay the same.
                    UpdateStatusBar(String.Format("Deleted file: {0}", doneFiles));
                }
            }

            // Enable controls
            if (!stripMain_btnAddItem.Enabled)
            {
                stripMain_btnAddItem.Enabled = true;
            }
            if (!stripMain_btnSettings.Enabled)
            {
                stripMain_btnSettings.Enabled = true;
            }
            if (!stripMain_btnStartShred.Enabled)
            {
                // Clear Items stays disabled. The caller clears the queue next, which disables
                // Start Shred again.
                stripMain_btnStartShred.Enabled = true;
            }
            return doneFiles;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // If this is the first time running the application, welcome the user
            if (Properties.Settings.Default.firstTime == true)
            {
                // The flag is cleared only after the dialog closes, so a crash while it is open
                // shows it again next launch.
                Form firstLaunch = new frmFirstLaunch();
                firstLaunch.ShowDialog();

                Properties.Settings.Default.firstTime = false;
                Properties.Settings.Default.Save();
            }
        }

        private void stripMain_btnAddItem_Click(object sender, EventArgs e)
        {
            if (dlgAddFile.ShowDialog() == DialogResult.OK)
            {
                AddFileToList(dlgAddFile.FileName);
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the whole process with code 0 as soon as the main window closes.
            Environment.Exit(0);
        }

        private void stripMain_btnClearItems_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Clear all items?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                ClearAllItems();
                UpdateStatusBar("Cleared all items.");
            }
        }

        private void stripMain_lnkVelvitec_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://shredder-project.example");
        }

        private void stripMain_btnStartShred_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(String.Format("Shred: {0} file(s)?", fileID), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                int iDone = ShredAllFiles();
                // The queue is emptied whatever the outcome, so failed files must be added again
                // to retry.
                ClearAllItems();
                MessageBox.Show(String.Format("Complete! {0} files shredded.", iDone), "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                UpdateStatusBar(String.Format("Shredded {0} files.", iDone));
            }
        }

        private void stripMain_btnSettings_Click(object sender, EventArgs e)
        {
            Form fSettings = new frmSettings();
            fSettings.ShowDialog();
        }

    }
}

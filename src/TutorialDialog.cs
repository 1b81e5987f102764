/*
 * Hosts a tutorial launcher window whose link labels open sample projects, drawings, coordinate
 * files, sample folders and help topics for two worked examples. When the form loads it reads the
 * show-on-startup setting from the current user's registry and then resolves tutorialFolderPath.
 * Every file and folder handler builds its target from that path, so they are only meaningful
 * after Load has run. Each handler checks that the file exists before handing it to the shell, and
 * the PDF handlers also catch launch failures to explain when no PDF viewer is registered. The
 * startup checkbox and the ShowTutorialDialog property keep one registry value in step with the
 * UI.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using Microsoft.Win32;

namespace TransformTutorial
{
    /// <summary>
    /// Summary description for TutorialDialog
    /// </summary>
    public partial class TutorialDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shell API that writes a special folder's path into a caller-supplied buffer; the fCreate
        /// argument asks the shell to create the folder if it does not exist.
        /// </summary>
        [DllImport("shell32.dll")]
        static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner,
                    [Out] StringBuilder lpszPath, int nFolder, bool fCreate);
        /// <summary>
        /// Root of the sample files, with no trailing backslash; it is null until Form1_Load
        /// assigns it, and handlers append subfolder names such as "\Highway Example" to it.
        /// </summary>
        string tutorialFolderPath;
        /// <summary>
        /// Subkey path under HKEY_CURRENT_USER that holds this dialog's options; the getter and
        /// setter of ShowTutorialDialog both open it.
        /// </summary>
        static string userOptionsKey = @"Software\IxbeRa\Transform\Options";

	    public TutorialDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();	
		}

        /// <summary>
        /// Restores the startup checkbox, then picks which of two locations holds the sample files
        /// and stores it in tutorialFolderPath.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Setting Checked here raises CheckedChanged when the stored value differs from the
            // designer default of true, which writes the same value back to the registry.
            checkBoxShowOnStart.Checked = ShowTutorialDialog;

            // A count above one means another process with this name is already running besides
            // the current one.
            if (Process.GetProcessesByName("TransformTutorial").Length > 1)
            {
                Application.Exit();
            }

            // The user's personal documents folder is preferred when it already contains the
            // highway example's Field Survey.dxf, which is used as the marker that the samples
            // live there.
            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                                        + @"\Transformation Samples\Highway Example\Field Survey.dxf"))
            {
                tutorialFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                                        + @"\Transformation Samples";
            }
            else
            {
                // Buffer of 260 characters for the shell call to fill.
                StringBuilder pszPath = new StringBuilder(260);
                // Otherwise the path comes from the shell folder with id 0x002E, which is created
                // if absent because fCreate is true.
                bool bSucceed = SHGetSpecialFolderPath(this.Handle, pszPath, 0x002E, true);
                if (!bSucceed)
                {
                    // A failed lookup aborts Load with an exception, leaving tutorialFolderPath
                    // null.
                    throw new Exception("Unable to retrieve folder path");
                }

                // For example, a returned folder of C:\Shared\Docs gives
                // C:\Shared\Docs\Transformation Samples.
                tutorialFolderPath = pszPath.ToString() + @"\Transformation Samples";
            }
        }

        /// <summary>
        /// Opens the subdivision sample folder in Explorer; any exception from starting the process
        /// is reported as a missing folder.
        /// </summary>
        private void linkLabelSubSamplesFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("explorer.exe", tutorialFolderPath + @"\Subdivision Example");
            }
            catch
            {
                MessageBox.Show("The samples files folder is missing!", "Folder Missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void linkLabelSubdivisionTutorial_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens transform.chm from the application's startup directory at topic id 11; the
            // highway link uses topic 12 of the same file.
            Help.ShowHelp(this, Application.StartupPath + @"\transform.chm", HelpNavigator.TopicId, "11");
        }

        /// <summary>
        /// Opens the subdivision project file with whatever program the shell associates with it,
        /// after checking that it exists; a failure to start is not caught here.
        /// </summary>
        private void linkLabelSubdivisionProject_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(tutorialFolderPath + @"\Subdivision Example\1934 Subdivision Example.tfm"))
            {
                Process.Start(tutorialFolderPath + @"\Subdivision Example\1934 Subdivision Example.tfm");
            }
            else
            {
                MessageBox.Show("This sample files is missing!", "File Missing",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the subdivision fieldwork PDF through its shell association. A missing file shows
        /// a message, and a Win32Exception from the launch is split into two cases: the no-viewer
        /// case and all other errors.
        /// </summary>
        private void linkLabelSubdivisionFieldSurvey_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(tutorialFolderPath + @"\Subdivision Example\Field Survey.pdf"))
            {
                try
                {
                    Process.Start(tutorialFolderPath + @"\Subdivision Example\Field Survey.pdf");
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // Native error 1155 is the case this code treats as Windows having no viewer
                    // installed for PDF files.
                    if (ex.NativeErrorCode == 1155)
                    {
                        // Builds a custom message box from the Transform.Controls library, created
                        // with a null argument, that carries an extra link button pointing to a
                        // site for a PDF reader.
                        Transform.Controls.MessageBoxEx msgbox;
                        msgbox = Transform.Controls.MessageBoxExManager.CreateMessageBox(null);
                        msgbox.Caption = "PDF Viewer";
                        msgbox.AddButtons(MessageBoxButtons.OK);
                        msgbox.Icon = Transform.Controls.MessageBoxExIcon.Info;
                        msgbox.PlayAlsertSound = true;
                        msgbox.Text = "Windows does not have a viewer installed for PDF files." +
                                        "\nInstall a viewer and try opening the sample drawing again.";
                        msgbox.LinkLabelButtonText = "Click here for the free Adobe Acrobat Reader";
                        msgbox.LinkLabelButtonTarget = "http://www.adobe.com/";
                        msgbox.LinkLabelButtonType = Transform.Controls.LinkLableEnum.AddLinkLableButton;
                        msgbox.Show();
                    }
                    else
                    {
                        // Any other launch error is shown with its native code and message, e.g.
                        // "Exception 2, …".
                        string message = string.Format("Exception {0}, {1}", ex.NativeErrorCode, ex.Message);
                        MessageBox.Show(message, "Sample Exception", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("The File you are trying to open is missing!", "Missing File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same flow as the fieldwork PDF handler, but for the subdivision drawing PDF.
        /// </summary>
        private void linkLabelSubdivisionDrawing_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(tutorialFolderPath + @"\Subdivision Example\1934 Subdivision.pdf"))
            {
                try
                {
                    Process.Start(tutorialFolderPath + @"\Subdivision Example\1934 Subdivision.pdf");
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    if (ex.NativeErrorCode == 1155)
                    {
                        Transform.Controls.MessageBoxEx msgbox;
                        msgbox = Transform.Controls.MessageBoxExManager.CreateMessageBox(null);
                        msgbox.Caption = "PDF Viewer";
                        msgbox.AddButtons(MessageBoxButtons.OK);
                        msgbox.Icon = Transform.Controls.MessageBoxExIcon.Info;
                        msgbox.PlayAlsertSound = true;
                        msgbox.Text = "Windows does not have a viewer installed for PDF files." +
                                        "\nInstall a viewer and try opening the sample drawing again.";
                        msgbox.LinkLabelButtonText = "Click here for the free Adobe Acrobat Reader";
                        msgbox.LinkLabelButtonTarget = "http://www.adobe.com/";
                        msgbox.LinkLabelButtonType = Transform.Controls.LinkLableEnum.AddLinkLableButton;
                        msgbox.Show();
                    }
                    else
                    {
                        string message = string.Format("Exception {0}, {1}", ex.NativeErrorCode, ex.Message);
                        MessageBox.Show(message, "Sample Exception", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("The File you are trying to open is missing!", "Missing File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void linkLabelHighwayTutorial_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + @"\transform.chm", HelpNavigator.TopicId, "12");
        }

        /// <summary>
        /// Opens the highway project file through its shell association if it exists; launch errors
        /// are not caught.
        /// </summary>
        private void linkLabelHighwayProject_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(tutorialFolderPath + @"\Highway Example\Highway Layout Example.tfm"))
            {
                Process.Start(tutorialFolderPath + @"\Highway Example\Highway Layout Example.tfm");
            }
            else
            {
                MessageBox.Show("This sample file is missing!", "File Missing",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same PDF flow as the subdivision handlers, applied to the highway fieldwork PDF.
        /// </summary>
        private void linkLabelHighwayFieldSurvey_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(tutorialFolderPath + @"\Highway Example\Field Survey.pdf"))
            {
                try
                {
                    Process.Start(tutorialFolderPath + @"\Highway Example\Field Survey.pdf");
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    if (ex.NativeErrorCode == 1155)
                    {
                        Transform.Controls.MessageBoxEx msgbox;
                        msgbox = Transform.Controls.MessageBoxExManager.CreateMessageBox(null);
                        msgbox.Caption = "PDF Viewer";
                        msgbox.AddButtons(MessageBoxButtons.OK);
                        msgbox.Icon = Transform.Controls.MessageBoxExIcon.Info;
                        msgbox.PlayAlsertSound = true;
                        msgbox.Text = "Windows does not have a viewer installed for PDF files." +
                                        "\nInstall a viewer and try opening the sample drawing again.";
                        msgbox.LinkLabelButtonText = "Click here for the free Adobe Acrobat Reader";
                        msgbox.LinkLabelButtonTarget = "http://www.adobe.com/";
                        msgbox.LinkLabelButtonType = Transform.Controls.LinkLableEnum.AddLinkLableButton;
                        msgbox.Show();
                    }
                    else
                    {
                        string message = string.Format("Exception {0}, {1}", ex.NativeErrorCode, ex.Message);
                        MessageBox.Show(message, "Sample Exception", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("The File you are trying to open is missing!", "Missing File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same PDF flow, applied to the highway layout drawing PDF.
        /// </summary>
        private void linkLabelHighwayLayoutDrawing_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(tutorialFolderPath + @"\Highway Example\1981 Highway Layout.pdf"))
            {
                try
                {
                    Process.Start(tutorialFolderPath + @"\Highway Example\1981 Highway Layout.pdf");
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    if (ex.NativeErrorCode == 1155)
                    {
                        Transform.Controls.MessageBoxEx msgbox;
                        msgbox = Transform.Controls.MessageBoxExManager.CreateMessageBox(null);
                        msgbox.Caption = "PDF Viewer";
                        msgbox.AddButtons(MessageBoxButtons.OK);
                        msgbox.Icon = Transform.Controls.MessageBoxExIcon.Info;
                        msgbox.PlayAlsertSound = true;
                        msgbox.Text = "Windows does not have a viewer installed for PDF files." +
                                        "\nInstall a viewer and try opening the sample drawing again.";
                        msgbox.LinkLabelButtonText = "Click here for the free Adobe Acrobat Reader";
                        msgbox.LinkLabelButtonTarget = "http://www.adobe.com/";
                        msgbox.LinkLabelButtonType = Transform.Controls.LinkLableEnum.AddLinkLableButton;
                        msgbox.Show();
                    }
                    else
                    {
                        string message = string.Format("Exception {0}, {1}", ex.NativeErrorCode, ex.Message);
                        MessageBox.Show(message, "Sample Exception", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("The File you are trying to open is missing!", "Missing File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void checkBoxShowOnStart_CheckedChanged(object sender, EventArgs e)
        {
            // Persists every toggle immediately, so the registry always matches the checkbox.
            ShowTutorialDialog = checkBoxShowOnStart.Checked;
        }

        /// <summary>
        /// Reads and writes the ShowTutorialDialog value under userOptionsKey; the key is opened,
        /// or created if absent, on every access and closed again afterwards.
        /// </summary>
        private static bool ShowTutorialDialog
        {
            get
            {
                RegistryKey subKey = Registry.CurrentUser.CreateSubKey(userOptionsKey);

                // A missing value defaults to "True", so a user with no stored setting sees the
                // checkbox checked.
                string showTutorialDialog = subKey.GetValue("ShowTutorialDialog", "True").ToString();

                subKey.Close();

                // bool.Parse accepts only "True" or "False" (case-insensitive), so any other
                // stored text throws a FormatException out of Load.
                return bool.Parse(showTutorialDialog);
            }
            set
            {
                RegistryKey subKey = Registry.CurrentUser.CreateSubKey(userOptionsKey);

                // A bool is stored as its string form "True" or "False", which the getter parses
                // back.
                subKey.SetValue("ShowTutorialDialog", value);

                subKey.Close();
            }
        }

        /// <summary>
        /// Opens the highway sample folder in Explorer, reporting any start failure as a missing
        /// folder.
        /// </summary>
        private void linkLabelHgySampleFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("explorer.exe", tutorialFolderPath + @"\Highway Example");
            }
            catch
            {
                MessageBox.Show("The samples files folder is missing!", "Folder Missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the subdivision coordinate text file through its shell association after an
        /// existence check.
        /// </summary>
        private void linkLabelSubdCoordFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(tutorialFolderPath
                            + @"\Subdivision Example\Field Survey & Subdivision Coordinates.txt"))
            {
               Process.Start(tutorialFolderPath
                            + @"\Subdivision Example\Field Survey & Subdivision Coordinates.txt");
            }
            else
            {
                MessageBox.Show("This sample file is missing!", "File Missing",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the highway coordinate text file in the same way; a missing file shows the same
        /// message as the other sample-file links.
        /// </summary>
        private void linkLabelHgyCoordFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(tutorialFolderPath + @"\Highway Example\Field Survey & Highway Layout Coords.txt"))
            {
                Process.Start(tutorialFolderPath + @"\Highway Example\Field Survey & Highway Layout Coords.txt");
            }
            else
            {
                MessageBox.Show("This sample file is missing!", "File Missing",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}

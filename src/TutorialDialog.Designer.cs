using System.ComponentModel;
using System.Windows.Forms;

namespace TransformTutorial
{
    public partial class TutorialDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TutorialDialog));
            this.linkLabelSubdivisionTutorial = new System.Windows.Forms.LinkLabel();
            this.linkLabelHighwayTutorial = new System.Windows.Forms.LinkLabel();
            this.linkLabelHighwayProject = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabelSubdivisionDrawing = new System.Windows.Forms.LinkLabel();
            this.linkLabelSubdCoordFile = new System.Windows.Forms.LinkLabel();
            this.linkLabelSubdivisionFieldSurvey = new System.Windows.Forms.LinkLabel();
            this.linkLabelSubdivisionProject = new System.Windows.Forms.LinkLabel();
            this.linkLabelSubSamplesFolder = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabelHighwayFieldSurvey = new System.Windows.Forms.LinkLabel();
            this.linkLabelHgyCoordFile = new System.Windows.Forms.LinkLabel();
            this.linkLabelHighwayLayoutDrawing = new System.Windows.Forms.LinkLabel();
            this.linkLabelHgySampleFolder = new System.Windows.Forms.LinkLabel();
            this.checkBoxShowOnStart = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabelSubdivisionTutorial
            // 
            this.linkLabelSubdivisionTutorial.AutoSize = true;
            this.linkLabelSubdivisionTutorial.Location = new System.Drawing.Point(23, 29);
            this.linkLabelSubdivisionTutorial.Name = "linkLabelSubdivisionTutorial";
            this.linkLabelSubdivisionTutorial.Size = new System.Drawing.Size(105, 13);
            this.linkLabelSubdivisionTutorial.TabIndex = 0;
            this.linkLabelSubdivisionTutorial.TabStop = true;
            this.linkLabelSubdivisionTutorial.Text = "User\'s Guide Tutorial";
            this.linkLabelSubdivisionTutorial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSubdivisionTutorial_LinkClicked);
            // 
            // linkLabelHighwayTutorial
            // 
            this.linkLabelHighwayTutorial.AutoSize = true;
            this.linkLabelHighwayTutorial.Location = new System.Drawing.Point(23, 29);
            this.linkLabelHighwayTutorial.Name = "linkLabelHighwayTutorial";
            this.linkLabelHighwayTutorial.Size = new System.Drawing.Size(105, 13);
            this.linkLabelHighwayTutorial.TabIndex = 0;
            this.linkLabelHighwayTutorial.TabStop = true;
            this.linkLabelHighwayTutorial.Text = "User\'s Guide Tutorial";
            this.linkLabelHighwayTutorial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHighwayTutorial_LinkClicked);
            // 
            // linkLabelHighwayProject
            // 
            this.linkLabelHighwayProject.AutoSize = true;
            this.linkLabelHighwayProject.Location = new System.Drawing.Point(195, 57);
            this.linkLabelHighwayProject.Name = "linkLabelHighwayProject";
            this.linkLabelHighwayProject.Size = new System.Drawing.Size(119, 13);
            this.linkLabelHighwayProject.TabIndex = 0;
            this.linkLabelHighwayProject.TabStop = true;
            this.linkLabelHighwayProject.Text = "Highway Layout Project";
            this.linkLabelHighwayProject.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHighwayProject_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabelSubdivisionDrawing);
            this.groupBox1.Controls.Add(this.linkLabelSubdCoordFile);
            this.groupBox1.Controls.Add(this.linkLabelSubdivisionFieldSurvey);
            this.groupBox1.Controls.Add(this.linkLabelSubdivisionProject);
            this.groupBox1.Controls.Add(this.linkLabelSubSamplesFolder);
            this.groupBox1.Controls.Add(this.linkLabelSubdivisionTutorial);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 94);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1934 Subdivisoiin Example";
            // 
            // linkLabelSubdivisionDrawing
            // 
            this.linkLabelSubdivisionDrawing.AutoSize = true;
            this.linkLabelSubdivisionDrawing.Location = new System.Drawing.Point(403, 59);
            this.linkLabelSubdivisionDrawing.Name = "linkLabelSubdivisionDrawing";
            this.linkLabelSubdivisionDrawing.Size = new System.Drawing.Size(130, 13);
            this.linkLabelSubdivisionDrawing.TabIndex = 0;
            this.linkLabelSubdivisionDrawing.TabStop = true;
            this.linkLabelSubdivisionDrawing.Text = "1934 Subdivision Drawing";
            this.linkLabelSubdivisionDrawing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSubdivisionDrawing_LinkClicked);
            // 
            // linkLabelSubdCoordFile
            // 
            this.linkLabelSubdCoordFile.AutoSize = true;
            this.linkLabelSubdCoordFile.Location = new System.Drawing.Point(202, 29);
            this.linkLabelSubdCoordFile.Name = "linkLabelSubdCoordFile";
            this.linkLabelSubdCoordFile.Size = new System.Drawing.Size(109, 13);
            this.linkLabelSubdCoordFile.TabIndex = 0;
            this.linkLabelSubdCoordFile.TabStop = true;
            this.linkLabelSubdCoordFile.Text = "Import Coordinate File";
            this.linkLabelSubdCoordFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSubdCoordFile_LinkClicked);
            // 
            // linkLabelSubdivisionFieldSurvey
            // 
            this.linkLabelSubdivisionFieldSurvey.AutoSize = true;
            this.linkLabelSubdivisionFieldSurvey.Location = new System.Drawing.Point(403, 29);
            this.linkLabelSubdivisionFieldSurvey.Name = "linkLabelSubdivisionFieldSurvey";
            this.linkLabelSubdivisionFieldSurvey.Size = new System.Drawing.Size(94, 13);
            this.linkLabelSubdivisionFieldSurvey.TabIndex = 0;
            this.linkLabelSubdivisionFieldSurvey.TabStop = true;
            this.linkLabelSubdivisionFieldSurvey.Text = "Fieldwork Drawing";
            this.linkLabelSubdivisionFieldSurvey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSubdivisionFieldSurvey_LinkClicked);
            // 
            // linkLabelSubdivisionProject
            // 
            this.linkLabelSubdivisionProject.AutoSize = true;
            this.linkLabelSubdivisionProject.Location = new System.Drawing.Point(202, 59);
            this.linkLabelSubdivisionProject.Name = "linkLabelSubdivisionProject";
            this.linkLabelSubdivisionProject.Size = new System.Drawing.Size(97, 13);
            this.linkLabelSubdivisionProject.TabIndex = 0;
            this.linkLabelSubdivisionProject.TabStop = true;
            this.linkLabelSubdivisionProject.Text = "Subdivision Project";
            this.linkLabelSubdivisionProject.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSubdivisionProject_LinkClicked);
            // 
            // linkLabelSubSamplesFolder
            // 
            this.linkLabelSubSamplesFolder.AutoSize = true;
            this.linkLabelSubSamplesFolder.Location = new System.Drawing.Point(23, 59);
            this.linkLabelSubSamplesFolder.Name = "linkLabelSubSamplesFolder";
            this.linkLabelSubSamplesFolder.Size = new System.Drawing.Size(98, 13);
            this.linkLabelSubSamplesFolder.TabIndex = 0;
            this.linkLabelSubSamplesFolder.TabStop = true;
            this.linkLabelSubSamplesFolder.Text = "Sample Files Folder";
            this.linkLabelSubSamplesFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSubSamplesFolder_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkLabelHighwayFieldSurvey);
            this.groupBox2.Controls.Add(this.linkLabelHgyCoordFile);
            this.groupBox2.Controls.Add(this.linkLabelHighwayTutorial);
            this.groupBox2.Controls.Add(this.linkLabelHighwayLayoutDrawing);
            this.groupBox2.Controls.Add(this.linkLabelHgySampleFolder);
            this.groupBox2.Controls.Add(this.linkLabelHighwayProject);
            this.groupBox2.Location = new System.Drawing.Point(12, 121);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(576, 94);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1981 Highway Layout Example";
            // 
            // linkLabelHighwayFieldSurvey
            // 
            this.linkLabelHighwayFieldSurvey.AutoSize = true;
            this.linkLabelHighwayFieldSurvey.Location = new System.Drawing.Point(396, 29);
            this.linkLabelHighwayFieldSurvey.Name = "linkLabelHighwayFieldSurvey";
            this.linkLabelHighwayFieldSurvey.Size = new System.Drawing.Size(94, 13);
            this.linkLabelHighwayFieldSurvey.TabIndex = 0;
            this.linkLabelHighwayFieldSurvey.TabStop = true;
            this.linkLabelHighwayFieldSurvey.Text = "Fieldwork Drawing";
            this.linkLabelHighwayFieldSurvey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHighwayFieldSurvey_LinkClicked);
            // 
            // linkLabelHgyCoordFile
            // 
            this.linkLabelHgyCoordFile.AutoSize = true;
            this.linkLabelHgyCoordFile.Location = new System.Drawing.Point(195, 29);
            this.linkLabelHgyCoordFile.Name = "linkLabelHgyCoordFile";
            this.linkLabelHgyCoordFile.Size = new System.Drawing.Size(109, 13);
            this.linkLabelHgyCoordFile.TabIndex = 0;
            this.linkLabelHgyCoordFile.TabStop = true;
            this.linkLabelHgyCoordFile.Text = "Import Coordinate File";
            this.linkLabelHgyCoordFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHgyCoordFile_LinkClicked);
            // 
            // linkLabelHighwayLayoutDrawing
            // 
            this.linkLabelHighwayLayoutDrawing.AutoSize = true;
            this.linkLabelHighwayLayoutDrawing.Location = new System.Drawing.Point(396, 57);
            this.linkLabelHighwayLayoutDrawing.Name = "linkLabelHighwayLayoutDrawing";
            this.linkLabelHighwayLayoutDrawing.Size = new System.Drawing.Size(152, 13);
            this.linkLabelHighwayLayoutDrawing.TabIndex = 0;
            this.linkLabelHighwayLayoutDrawing.TabStop = true;
            this.linkLabelHighwayLayoutDrawing.Text = "1981 Highway Layout Drawing";
            this.linkLabelHighwayLayoutDrawing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHighwayLayoutDrawing_LinkClicked);
            // 
            // linkLabelHgySampleFolder
            // 
            this.linkLabelHgySampleFolder.AutoSize = true;
            this.linkLabelHgySampleFolder.Location = new System.Drawing.Point(23, 57);
            this.linkLabelHgySampleFolder.Name = "linkLabelHgySampleFolder";
            this.linkLabelHgySampleFolder.Size = new System.Drawing.Size(98, 13);
            this.linkLabelHgySampleFolder.TabIndex = 0;
            this.linkLabelHgySampleFolder.TabStop = true;
            this.linkLabelHgySampleFolder.Text = "Sample Files Folder";
            this.linkLabelHgySampleFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHgySampleFolder_LinkClicked);
            // 
            // checkBoxShowOnStart
            // 
            this.checkBoxShowOnStart.AutoSize = true;
            this.checkBoxShowOnStart.Checked = true;
            this.checkBoxShowOnStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowOnStart.Location = new System.Drawing.Point(150, 225);
            this.checkBoxShowOnStart.Name = "checkBoxShowOnStart";
            this.checkBoxShowOnStart.Size = new System.Drawing.Size(306, 17);
            this.checkBoxShowOnStart.TabIndex = 4;
            this.checkBoxShowOnStart.Text = "Show On Startup    (also available in Windows Start folders)";
            this.checkBoxShowOnStart.UseVisualStyleBackColor = true;
            this.checkBoxShowOnStart.CheckedChanged += new System.EventHandler(this.checkBoxShowOnStart_CheckedChanged);
            // 
            // TutorialDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(600, 253);
            this.Controls.Add(this.checkBoxShowOnStart);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TutorialDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tutorials Content";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabelSubdivisionTutorial;
        private System.Windows.Forms.LinkLabel linkLabelHighwayTutorial;
        private System.Windows.Forms.LinkLabel linkLabelHighwayProject;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel linkLabelSubdivisionDrawing;
        private System.Windows.Forms.LinkLabel linkLabelSubdivisionFieldSurvey;
        private System.Windows.Forms.LinkLabel linkLabelSubdivisionProject;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel linkLabelHighwayFieldSurvey;
        private System.Windows.Forms.LinkLabel linkLabelHighwayLayoutDrawing;
        private System.Windows.Forms.LinkLabel linkLabelSubSamplesFolder;
        private System.Windows.Forms.CheckBox checkBoxShowOnStart;
        private System.Windows.Forms.LinkLabel linkLabelHgySampleFolder;
        private System.Windows.Forms.LinkLabel linkLabelSubdCoordFile;
        private System.Windows.Forms.LinkLabel linkLabelHgyCoordFile;
    }
}

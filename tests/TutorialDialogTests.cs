/*
 * Drives the tutorial start dialog end to end: each test opens a real TutorialDialog, fires its
 * links through reflection, and checks by caption which box, if any, each click opens. Shared
 * state is the PUBLIC environment variable, pointed at a fresh temp folder in the constructor and
 * restored in Dispose, plus the Transformation Samples folder under My Documents, which Dispose
 * deletes only when the test created it. ReadBox is the common core: while a click runs, a timer
 * polls Application.OpenForms, closes the first new form and reports its caption. Parallel runs
 * are off because the tests share environment variables, the registry and that folder.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Transform.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TransformTutorial.Tests
{
    /// <summary>
    /// Drives the real dialog under Xvfb. Each test gets its own PUBLIC folder for the shell32
    /// stand-in, and what a test puts under My Documents is taken away again.
    /// </summary>
    public class TutorialDialogTests : IDisposable
    {
        static readonly string Personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        static readonly string PersonalSamples = Path.Combine(Personal, "Transformation Samples");

        /// <summary>
        /// The Guid suffix gives each test instance its own PUBLIC folder, so what one test leaves
        /// cannot satisfy another test's Directory.Exists checks.
        /// </summary>
        readonly string publicFolder = Path.Combine(Path.GetTempPath(), "public-" + Guid.NewGuid());
        readonly string oldPublic = Environment.GetEnvironmentVariable("PUBLIC");
        /// <summary>
        /// Captured at construction, before any test body runs, so Dispose removes the samples
        /// folder only when this test created it.
        /// </summary>
        readonly bool samplesWereThere = Directory.Exists(PersonalSamples);

        public TutorialDialogTests()
        {
            // Set before any dialog opens, so the dialog sees this folder. The folder itself is
            // not created here, which the My Documents test relies on when it asserts it still
            // does not exist.
            Environment.SetEnvironmentVariable("PUBLIC", publicFolder);
        }

        public void Dispose()
        {
            // Setting a variable to null removes it, so a PUBLIC that was unset before stays
            // unset.
            Environment.SetEnvironmentVariable("PUBLIC", oldPublic);
            if (Directory.Exists(publicFolder))
                Directory.Delete(publicFolder, true);
            if (!samplesWereThere && Directory.Exists(PersonalSamples))
                Directory.Delete(PersonalSamples, true);
        }

        // Each document link and the sample file that it opens.
        static readonly string[][] DocumentLinks =
        {
            new[] { "linkLabelSubdivisionProject", "Subdivision Example/1934 Subdivision Example.tfm" },
            new[] { "linkLabelSubdCoordFile", "Subdivision Example/Field Survey & Subdivision Coordinates.txt" },
            new[] { "linkLabelSubdivisionFieldSurvey", "Subdivision Example/Field Survey.pdf" },
            new[] { "linkLabelSubdivisionDrawing", "Subdivision Example/1934 Subdivision.pdf" },
            new[] { "linkLabelHighwayProject", "Highway Example/Highway Layout Example.tfm" },
            new[] { "linkLabelHgyCoordFile", "Highway Example/Field Survey & Highway Layout Coords.txt" },
            new[] { "linkLabelHighwayFieldSurvey", "Highway Example/Field Survey.pdf" },
            new[] { "linkLabelHighwayLayoutDrawing", "Highway Example/1981 Highway Layout.pdf" },
        };

        /// <summary>
        /// Creates an empty file, making missing parent folders first; contents do not matter
        /// because the tests only check which paths the dialog finds.
        /// </summary>
        static void Touch(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
        }

        static TutorialDialog Open()
        {
            // Show rather than ShowDialog keeps the form modeless, so the test thread keeps
            // control; callers dispose it with using.
            TutorialDialog dialog = new TutorialDialog();
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Runs open, and returns the caption of the box that it opens, or null when none opens.
        /// read sees the box before it is closed.
        /// </summary>
        static string ReadBox(Action open, Action<Form> read = null)
        {
            // Forms open before the click; the box is the first form not in this snapshot.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            string caption = null;
            // A Windows Forms timer ticks on the UI message loop, which runs while a modal box
            // opened by open is showing, so the box can be found and closed from inside that loop.
            // If open shows no box, the timer never ticks and caption stays null.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f));
                // Ticks before the box appears return here and poll again 50 ms later.
                if (box == null)
                    return;
                // Stopped before read runs so later ticks cannot act on the same box again.
                timer.Stop();
                caption = box.Text;
                if (read != null)
                    read(box);
                // Closing the modal box ends its ShowDialog, which lets open return.
                box.Close();
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                // In finally so an open that throws, as the Win32Exception case does, leaves no
                // timer running into later tests.
                timer.Dispose();
            }
            return caption;
        }

        static string Click(Form dialog, string linkName, Action<Form> read = null)
        {
            // Find searches nested controls too; Single fails the test if the name is missing or
            // appears twice.
            LinkLabel link = (LinkLabel)dialog.Controls.Find(linkName, true).Single();
            // OnLinkClicked is protected, so reflection raises LinkClicked as a real click would;
            // anything the handler throws arrives wrapped in TargetInvocationException.
            MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            return ReadBox(() => onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }), read);
        }

        // Mono's own message box keeps its text in this field.
        static string MonoBoxText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        [Fact]
        public void StoredShowOnStartupFalse_LeavesBoxUnchecked_AndTickingStoresTrue()
        {
            // Mono drops every handle to a key when one of them is closed, so each access
            // opens its own.
            string key = (string)typeof(TutorialDialog).GetField("userOptionsKey", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // CreateSubKey opens the key or creates it, so the test also works where the dialog
            // has never stored options.
            Func<RegistryKey> options = () => Registry.CurrentUser.CreateSubKey(key);
            object stored;
            using (RegistryKey before = options())
            {
                stored = before.GetValue("ShowTutorialDialog");
                before.SetValue("ShowTutorialDialog", false);
            }
            try
            {
                using (TutorialDialog dialog = Open())
                {
                    CheckBox showOnStart = (CheckBox)dialog.Controls.Find("checkBoxShowOnStart", true).Single();
                    Assert.False(showOnStart.Checked);
                    showOnStart.Checked = true;
                }
                using (RegistryKey after = options())
                    Assert.Equal("True", after.GetValue("ShowTutorialDialog"));
            }
            finally
            {
                using (RegistryKey after = options())
                {
                    // A null stored value means the name did not exist before, so it is deleted
                    // rather than set, leaving the key as it was found.
                    if (stored == null)
                        after.DeleteValue("ShowTutorialDialog");
                    else
                        after.SetValue("ShowTutorialDialog", stored);
                }
            }
        }

        [Fact]
        public void SamplesUnderMyDocuments_EachDocumentLinkStartsItsOwnFile()
        {
            // Fails rather than writing empty files into a samples folder that Dispose would then
            // leave in place.
            Assert.False(samplesWereThere, "My Documents already holds Transformation Samples");
            // This lone file is also all that MissingSampleFile creates; here the linked files are
            // added beside it.
            Touch(Path.Combine(PersonalSamples, "Highway Example/Field Survey.dxf"));
            foreach (string[] link in DocumentLinks)
                Touch(Path.Combine(PersonalSamples, link[1]));

            using (TutorialDialog dialog = Open())
            {
                foreach (string[] link in DocumentLinks)
                {
                    // PDF links are expected to show a box captioned Sample Exception whose text
                    // starts with "Exception 5, "; every other link is expected to let a
                    // Win32Exception escape.
                    if (link[1].EndsWith(".pdf"))
                    {
                        // Mono starts no document: the handler shows the native code instead.
                        string text = null;
                        Assert.Equal("Sample Exception", Click(dialog, link[0], box => text = MonoBoxText(box)));
                        Assert.StartsWith("Exception 5, ", text);
                    }
                    else
                    {
                        TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(() => Click(dialog, link[0]));
                        Assert.IsType<Win32Exception>(thrown.InnerException);
                    }
                }
            }
            // PUBLIC's folder was never created, so with samples under My Documents the dialog is
            // expected not to touch the common documents folder.
            Assert.False(Directory.Exists(publicFolder));
        }

        [Fact]
        public void SamplesElsewhere_AreLookedUpInCommonDocuments_WhichIsCreated()
        {
            string documents = Path.Combine(publicFolder, "Documents");
            using (TutorialDialog dialog = Open())
            {
                Assert.True(Directory.Exists(documents));
                // The file appears only after the dialog opened, so the lookup is expected at
                // click time, not at load.
                Touch(Path.Combine(documents, "Transformation Samples/Highway Example/Field Survey.pdf"));
                Assert.Equal("Sample Exception", Click(dialog, "linkLabelHighwayFieldSurvey"));
            }
        }

        [Fact]
        public void MissingSampleFile_GivesItsLinksMissingFileBox()
        {
            Touch(Path.Combine(PersonalSamples, "Highway Example/Field Survey.dxf"));
            using (TutorialDialog dialog = Open())
            {
                foreach (string[] link in DocumentLinks)
                    Assert.Equal(link[1].EndsWith(".pdf") ? "Missing File" : "File Missing", Click(dialog, link[0]));
            }
        }

        [Fact]
        public void SampleFilesFolderLinks_StartExplorer_OrReportTheFolderMissing()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            using (TutorialDialog dialog = Open())
            {
                // Null means no box opened: with the normal PATH the click is expected to start
                // the explorer without error.
                Assert.Null(Click(dialog, "linkLabelSubSamplesFolder"));
                Assert.Null(Click(dialog, "linkLabelHgySampleFolder"));
                try
                {
                    // With PATH holding only the empty temp folder, no explorer executable can be
                    // found, so the same clicks are expected to report Folder Missing.
                    Environment.SetEnvironmentVariable("PATH", publicFolder);
                    Assert.Equal("Folder Missing", Click(dialog, "linkLabelSubSamplesFolder"));
                    Assert.Equal("Folder Missing", Click(dialog, "linkLabelHgySampleFolder"));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            }
        }

        [Fact]
        public void PdfViewerBox_ShowsCaptionTextLinkAndClosesOnOk()
        {
            // CreateMessageBox ignores its name, so null is accepted.
            MessageBoxEx msgbox = MessageBoxExManager.CreateMessageBox(null);
            msgbox.Caption = "PDF Viewer";
            // The set's name OK yields exactly one OK button.
            msgbox.AddButtons(MessageBoxButtons.OK);
            msgbox.Icon = MessageBoxExIcon.Info;
            msgbox.PlayAlsertSound = true;
            msgbox.Text = "No viewer";
            msgbox.LinkLabelButtonText = "Get a viewer";
            msgbox.LinkLabelButtonTarget = "http://localhost/";
            msgbox.LinkLabelButtonType = LinkLableEnum.AddLinkLableButton;

            DialogResult result = DialogResult.None;
            // Show blocks in ShowDialog; ReadBox's timer finds the box, read checks it and clicks
            // OK, which ends the dialog with that result.
            string caption = ReadBox(() => result = msgbox.Show(), box =>
            {
                Control[] controls = box.Controls.Cast<Control>().ToArray();
                // LinkLabel derives from Label, so links are excluded to check that the plain
                // label, not the link, carries the text.
                Assert.Contains(controls, c => c is Label && !(c is LinkLabel) && c.Text == "No viewer");
                Assert.Contains(controls, c => c is LinkLabel && c.Text == "Get a viewer");
                controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            Assert.Equal("PDF Viewer", caption);
            Assert.Equal(DialogResult.OK, result);
        }
    }
}

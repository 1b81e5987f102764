using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Transform.Controls
{
    /// <summary>
    /// Icons a MessageBoxEx can show beside its text.
    /// </summary>
    public enum MessageBoxExIcon
    {
        Info
    }

    /// <summary>
    /// Whether a MessageBoxEx shows a link under its text.
    /// </summary>
    public enum LinkLableEnum
    {
        None,
        AddLinkLableButton
    }

    /// <summary>
    /// Hands out new message boxes.
    /// </summary>
    public static class MessageBoxExManager
    {
        public static MessageBoxEx CreateMessageBox(string name)
        {
            return new MessageBoxEx();
        }
    }

    /// <summary>
    /// A modal message box that can carry a link, for example to a download page.
    /// </summary>
    public class MessageBoxEx
    {
        List<DialogResult> buttons = new List<DialogResult>();

        public string Caption { get; set; }
        public string Text { get; set; }
        public MessageBoxExIcon Icon { get; set; }
        public bool PlayAlsertSound { get; set; }
        public string LinkLabelButtonText { get; set; }
        public string LinkLabelButtonTarget { get; set; }
        public LinkLableEnum LinkLabelButtonType { get; set; }

        /// <summary>
        /// Adds one button for each result that the set names, such as OK, or Yes and No.
        /// </summary>
        public void AddButtons(MessageBoxButtons set)
        {
            foreach (Match name in Regex.Matches(set.ToString(), "OK|[A-Z][a-z]+"))
            {
                buttons.Add((DialogResult)Enum.Parse(typeof(DialogResult), name.Value));
            }
        }

        /// <summary>
        /// Shows the box and waits until one of its buttons closes it.
        /// </summary>
        public DialogResult Show()
        {
            using (Form form = new Form())
            {
                form.Text = Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;

                // Info, the only icon, is the system's information icon with its asterisk sound.
                PictureBox picture = new PictureBox();
                picture.Image = SystemIcons.Information.ToBitmap();
                picture.SizeMode = PictureBoxSizeMode.AutoSize;
                picture.Location = new Point(12, 12);
                form.Controls.Add(picture);

                Label label = new Label();
                label.Text = Text;
                label.AutoSize = true;
                label.MaximumSize = new Size(400, 0);
                label.Location = new Point(60, 12);
                form.Controls.Add(label);
                int bottom = label.Bottom + 12;

                if (LinkLabelButtonType == LinkLableEnum.AddLinkLableButton)
                {
                    LinkLabel link = new LinkLabel();
                    link.Text = LinkLabelButtonText;
                    link.AutoSize = true;
                    link.Location = new Point(60, bottom);
                    link.LinkClicked += delegate { Process.Start(LinkLabelButtonTarget); };
                    form.Controls.Add(link);
                    bottom = link.Bottom + 12;
                }

                int right = 60;
                foreach (DialogResult result in buttons)
                {
                    Button button = new Button();
                    button.Text = result.ToString();
                    button.DialogResult = result;
                    button.Location = new Point(right, bottom);
                    form.Controls.Add(button);
                    form.ActiveControl = form.ActiveControl ?? button;
                    right = button.Right + 6;
                }
                form.ClientSize = new Size(form.Controls.Cast<Control>().Max(c => c.Right) + 12, bottom + 35);

                if (PlayAlsertSound)
                {
                    form.Shown += delegate { SystemSounds.Asterisk.Play(); };
                }
                return form.ShowDialog();
            }
        }
    }
}

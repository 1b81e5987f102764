using System;
using System.Windows.Forms;

namespace TransformTutorial
{
    static class Program
    {
        /// <summary>
        /// Starts the tutorials start page.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new TutorialDialog());
        }
    }
}

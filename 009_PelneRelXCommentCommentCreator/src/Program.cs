using System;
using System.Windows.Forms;

namespace PelneRel.XComment.CommentCreator
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the program: it opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}

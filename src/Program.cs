/*
 * Starts the Windows Forms application after checking any command-line arguments. With no
 * arguments the form opens directly. With arguments, ProcessArgs must confirm exactly one path to
 * an existing file; otherwise it shows an error dialog and the form is not shown. Exceptions
 * thrown while the form runs are shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace BoxNum
{
    static class Program
    {
        public static bool ProcessArgs(string[] args)
        {
            bool output = false;

            int errorNo = 0;

            // Any count other than one sets error 1; for example, two arguments produce the
            // message "received 2".
            if (args.Length == 1)
            {
                try
                {
                    if (File.Exists(args[0]))
                    {
                        output = true;
                    }
                    else
                    {
                        errorNo = 2;
                    }
                }
                catch (Exception e)
                {
                    // An exception from the file check leaves errorNo at 0, so no argument dialog
                    // follows, but output stays false and the launch is aborted.
                    MessageBox.Show(e.ToString());
                }
            }
            else
            {
                errorNo = 1;
            }

            // errorNo 0 means success or an exception that was already shown, so no dialog
            // appears.
            switch (errorNo)
            {
                case 1:
                    MessageBox.Show(string.Format("  Application launched with incorrect number of arguments.\n\n  Expecting 1 but received {0}.\n\n" +
                        "  Aborting Launch.", args.Length), "Box Num: Argument Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 2:
                    MessageBox.Show(string.Format("  Application launched with an argument that is not an\n  existing file.\n" +
                        "\n  {0}\n\n  Aborting Launch.", args[0]), "Box Num: Argument Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            return output;
        }

        /// <summary>
        ///     The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool showForm = true;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // With no arguments, validation is skipped and showForm stays true.
            if (args.Length > 0)
            {
                showForm = ProcessArgs(args);
            }

            try
            {
                if (showForm)
                {
                    Application.Run(new Form1(args));
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

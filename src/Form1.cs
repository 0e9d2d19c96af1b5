/*
 * Shows a read-only, scrollable text box filling the window, titled Box Num.
 */
using System.IO;
using System.Windows.Forms;

namespace BoxNum
{
    public class Form1 : Form
    {
        private TextBox textBox1;

        public Form1(string[] args)
        {
            InitializeComponent();
            // Only a single argument loads a file, and read errors propagate out of the
            // constructor.
            if (args.Length == 1)
            {
                textBox1.Lines = File.ReadAllLines(args[0]);
            }
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.Controls.Add(this.textBox1);
            this.Text = "Box Num";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

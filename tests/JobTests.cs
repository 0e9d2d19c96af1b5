/*
 * Tests Form1 file loading and the argument refusals of Program.ProcessArgs, capturing and closing
 * the first open form shown during a refusal to check its title.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BoxNum
{
    public class JobTests
    {
        private static string Refusal(params string[] args)
        {
            string shown = null;
            // A Windows Forms timer ticks through this thread's message loop, so it fires only
            // while ProcessArgs keeps messages pumping.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    shown = Application.OpenForms[0].Text;
                    Application.OpenForms[0].Close();
                }
            };
            timer.Start();
            Assert.False(Program.ProcessArgs(args));
            timer.Dispose();
            // Null if no form was open at any tick.
            return shown;
        }

        [Fact]
        public void OpensFileShowingEveryLine()
        {
            string path = Path.GetTempFileName();
            // ReadAllLines drops the final empty line after the trailing newline, so exactly two
            // lines appear.
            File.WriteAllText(path, "first\nsecond\n");
            Assert.True(Program.ProcessArgs(new[] { path }));
            using (var form = new Form1(new[] { path }))
            {
                Assert.Equal("Box Num", form.Text);
                Assert.Equal(new[] { "first", "second" }, ((TextBox)form.Controls[0]).Lines);
            }
        }

        [Fact]
        public void OpensEmptyWithNoFile()
        {
            using (var form = new Form1(new string[0]))
            {
                Assert.Equal("", form.Controls[0].Text);
            }
        }

        [Fact]
        public void RefusesWrongNumberOfArguments()
        {
            Assert.Equal("Box Num: Argument Error", Refusal("a", "b"));
        }

        [Fact]
        public void RefusesPathThatIsNotAFile()
        {
            Assert.Equal("Box Num: Argument Error", Refusal(""));
        }

        [Fact]
        public void UnreadableFileThrowsOutOfForm1()
        {
            // ReadAllLines throws FileNotFoundException, an IOException, when no such file exists
            // in the working directory.
            Assert.ThrowsAny<IOException>(() => new Form1(new[] { "missing.txt" }));
        }
    }
}

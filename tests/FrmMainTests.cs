using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace 流星联机平台.Tests
{
    public class FrmMainTests : IDisposable
    {
        private readonly string GameDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string OldDir = Environment.CurrentDirectory;
        private Frm_Main Form;

        public FrmMainTests()
        {
            Directory.CreateDirectory(GameDir);
            Environment.CurrentDirectory = GameDir;
        }

        public void Dispose()
        {
            Form?.Dispose();
            Environment.CurrentDirectory = OldDir;
            Directory.Delete(GameDir, true);
        }

        private static string Config(int width, int height)
        {
            return "DisplayColor 32\nWidth " + width + "\nHeight " + height
                + "\nTexQuality 2\nModelQuality 1\nSound 1\nFullScreen 0\nRelayServer 0\n";
        }

        private void ShowForm(string config)
        {
            File.WriteAllText("config.ini", config);
            Form = new Frm_Main();
            Form.Show();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static readonly MouseEventArgs Move = new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0);

        [Fact]
        public void LoadUnpacksHookLibrariesAndShowsResolution()
        {
            ShowForm(Config(1280, 720));

            ResourceManager rm = new ResourceManager("流星联机平台.Properties.Resources", typeof(Frm_Main).Assembly);
            Assert.Equal((byte[])rm.GetObject("NetHookCore"), File.ReadAllBytes(Path.Combine(GameDir, "NetHookCore.dll")));
            Assert.Equal((byte[])rm.GetObject("NetHookLoader"), File.ReadAllBytes(Path.Combine(GameDir, "NetHookLoader.dll")));
            Assert.Equal("1280x720", Find<ComboBox>("CB_Resolution").Text);
        }

        [Fact]
        public void FormHoverShowsMoveCursor()
        {
            ShowForm(Config(1280, 720));

            Raise(Form, "OnMouseMove", Move);
            Assert.Equal(Cursors.NoMove2D, Form.Cursor);
            Raise(Form, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Cursors.Default, Form.Cursor);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace 流星联机平台.Tests
{
    // One class, so that the tests, which share the process's current folder, never run in parallel.
    public class FrmMainTests : IDisposable
    {
        private static readonly string LauncherDir = Path.GetDirectoryName(typeof(Frm_Main).Assembly.Location);
        private static readonly string[] GameFiles = { "config.ini", "Meteor.exe", "Meteor.res", "NetHookCore.dll", "NetHookLoader.dll", "args.txt" };
        private readonly string OldDir = Environment.CurrentDirectory;
        private string GameDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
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
            foreach (string file in GameFiles)
            {
                File.Delete(Path.Combine(GameDir, file));
            }
            if (GameDir != LauncherDir)
            {
                Directory.Delete(GameDir);
            }
        }

        private static string Config(int width, int height)
        {
            return "DisplayColor 32\nWidth " + width + "\nHeight " + height
                + "\nTexQuality 2\nModelQuality 1\nSound 1\nFullScreen 0\nRelayServer 3\n";
        }

        private void ShowForm(string config)
        {
            File.WriteAllText("config.ini", config);
            Form = new Frm_Main();
            Form.Show();
        }

        // Mono loads NetHookLoader.dll from the folder of the .exe that declares it, so a game that
        // is started runs from the launcher's own folder, with a Meteor.exe that records its arguments.
        private void ShowFormInLauncherFolder()
        {
            Directory.Delete(GameDir);
            GameDir = LauncherDir;
            Environment.CurrentDirectory = GameDir;
            File.WriteAllText("Meteor.exe", "#!/bin/sh\ncd \"$(dirname \"$0\")\" && echo \"$*\" > args.tmp && mv args.tmp args.txt\n");
            Process.Start("chmod", "+x Meteor.exe").WaitForExit();
            ShowForm(Config(1280, 720));
        }

        private string StartGame()
        {
            File.Delete("args.txt");
            Raise(Find<Label>("LB_Run"), "OnClick", EventArgs.Empty);
            for (int i = 0; i < 100 && !File.Exists("args.txt"); i++)
            {
                Thread.Sleep(100);
            }
            return File.ReadAllText("args.txt").Trim();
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
        public void FolderCheckNeedsAnyOneGameFile()
        {
            Form = new Frm_Main();
            Assert.False(Form.Meteor_Identify());
            foreach (string file in new[] { "Meteor.exe", "Meteor.res", "config.ini" })
            {
                File.WriteAllText(file, "");
                Assert.True(Form.Meteor_Identify());
                File.Delete(file);
            }
        }

        [Fact]
        public void ConfigKeysAreReadInOrderSkippingOtherLinesAndSpaces()
        {
            ShowForm("; game settings\nDisplayColor 32\nWidth     800\nHeight  600\nWidth 1024\n"
                + "TexQuality 2\nModelQuality 1\nSound 1\nFullScreen 0\nRelayServer 3\n");

            Assert.Equal("800x600", Find<ComboBox>("CB_Resolution").Text);
        }

        [Fact]
        public void UnknownResolutionLeavesNoneChosen()
        {
            ShowForm(Config(1000, 700));

            Assert.Equal(-1, Find<ComboBox>("CB_Resolution").SelectedIndex);
        }

        [Fact]
        public void ChoosingFromListSavesConfigAndMovesSlider()
        {
            ShowForm(Config(1280, 720));

            Find<ComboBox>("CB_Resolution").SelectedIndex = 4;

            Assert.Equal(Config(1024, 768).Trim().Split('\n'), File.ReadAllLines("config.ini"));
            Assert.Equal(4, Find<TrackBar>("trackBar_Resolution").Value);
        }

        [Fact]
        public void ScrollingSliderChoosesAndSavesSameEntry()
        {
            ShowForm(Config(1280, 720));
            TrackBar slider = Find<TrackBar>("trackBar_Resolution");

            slider.Value = 13;
            Raise(slider, "OnScroll", EventArgs.Empty);

            Assert.Equal("1440x900", Find<ComboBox>("CB_Resolution").Text);
            Assert.Equal(Config(1440, 900).Trim().Split('\n'), File.ReadAllLines("config.ini"));
        }

        [Fact]
        public void StartButtonStartsGameThroughHookLoader()
        {
            ShowFormInLauncherFolder();

            Assert.Equal("-noipx w", StartGame());
        }

        [Fact]
        public void ToggleSwitchesModeAndFullScreenStartsWithoutWindowFlag()
        {
            ShowFormInLauncherFolder();
            Label toggle = Find<Label>("LB_FullScreen");
            Label text = Find<Label>("LB_FSText");

            Raise(toggle, "OnClick", EventArgs.Empty);
            Assert.Equal("全屏模式", text.Text);
            Assert.Equal("-noipx", StartGame());

            Raise(toggle, "OnClick", EventArgs.Empty);
            Assert.Equal("窗口模式", text.Text);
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

        [Fact]
        public void ButtonHoverShowsCursors()
        {
            ShowForm(Config(1280, 720));
            Label run = Find<Label>("LB_Run");
            Label toggle = Find<Label>("LB_FullScreen");

            Raise(run, "OnMouseMove", Move);
            Assert.Equal(Cursors.Hand, Form.Cursor);
            Raise(run, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Cursors.Default, Form.Cursor);

            Raise(toggle, "OnMouseMove", Move);
            Assert.Equal(Cursors.PanEast, Form.Cursor);
            Raise(toggle, "OnClick", EventArgs.Empty);
            Raise(toggle, "OnMouseMove", Move);
            Assert.Equal(Cursors.PanWest, Form.Cursor);
        }
    }
}

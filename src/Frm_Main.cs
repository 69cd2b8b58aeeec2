using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using 流星联机平台.Properties;
using CompilerServices = Microsoft.VisualBasic.CompilerServices;
using IContainer = System.ComponentModel.IContainer;

namespace 流星联机平台
{
    public partial class Frm_Main : Form
    {
        private bool FullScreenFlag = false;
        internal struct Config_Ini
        {
            /// <summary>
            /// Holds the eight values read from config.ini in file order, plus Resolution_Index,
            /// which is derived from Width and Height and is never written back.
            /// </summary>
            public int DisplayColor;
            public int Width;
            public int Height;
            public int TexQuality;
            public int ModelQuality;
            public int Sound;
            public int FullScreen;
            public int RelayServer;
            public int Resolution_Index;
        }
        private Config_Ini Config_ini = default;

        /// <summary>
        /// Exports of the unpacked loader library. They resolve against the copy that FreeDll
        /// writes into the working directory.
        /// </summary>
        [DllImport("NetHookLoader.dll")]
        public static extern int SetParam(char[] VirtualIp, char[] FwServerIP, long FwServerPort, int GameId);

        [DllImport("NetHookLoader.dll")]
        public static extern int InjectDll2Exe(char[] ExeFileName, char[] ExeCommandLine);

        [DllImport("NetHookLoader.dll")]
        public static extern IntPtr DllIsRunning();

        [DllImport("NetHookLoader.dll")]
        public static extern int InjectDll2Process();
        private System.Windows.Forms.ComboBox CB_ServerHost;
        private System.Windows.Forms.Label LB_FSText;
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LB_Run;
        private System.Windows.Forms.Label LB_FullScreen;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label LB_Version;
        private System.Windows.Forms.ComboBox CB_Resolution;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackBar_Resolution;
        private System.Windows.Forms.Button Btn_Candle;
        private string CurDir = "";
        public Frm_Main()
        {
            // The handler must be attached before InitializeComponent, because building the form
            // may already need an embedded dependency.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            InitializeComponent();
        }
        private System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Turns an assembly name such as "Foo.Bar, Version=..." into the resource key
            // "Foo_Bar". The resource designer stores embedded files under names where dots become
            // underscores.
            string dllName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");
            dllName = dllName.Replace(".", "_");
            // Satellite resource lookups also raise this event. Returning null for names ending in
            // "_resources" lets the runtime fall back to its normal probing instead of loading a
            // resource blob as an assembly.
            if (dllName.EndsWith("_resources")) return null;
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(GetType().Namespace + ".Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            // Loads the requested dependency from a byte array embedded in this executable, so it
            // can run without the library sitting beside it.
            return System.Reflection.Assembly.Load((byte[])rm.GetObject(dllName));
        }

        //加载（Form1_Load）
        private void Form1_Load(object sender, EventArgs e)
        {
            // The later File.Exists checks and the config.ini reads use relative paths. These only
            // line up with CurDir while the working directory is the game folder.
            CurDir = Environment.CurrentDirectory;
            CB_ServerHost.SelectedIndex = 0;

            LB_FullScreen.BackgroundImage = Resources.off;
            LB_Run.BackgroundImage = Resources.run1;

            // Stops before writing any files or reading config.ini when the folder does not look
            // like the game directory.
            if (!Meteor_Identify())
            {
                Interaction.MsgBox("请将软件放置流星目录！");
                Application.Exit();
                return;
            }
            // The libraries are unpacked before the config is read, so they are in place whichever
            // way loading continues.
            FreeDll();
            Read_Config();
        }

        //释放Dll
        public void FreeDll()
        {
            // Rewrites both hook libraries on every start (FileMode.Create truncates any existing
            // file). The embedded copies are therefore always the ones used.
            byte[] bytes = Resources.NetHookCore;
            using (FileStream fStream = new FileStream(CurDir + "\\NetHookCore.dll", FileMode.Create))
            {
                fStream.Write(bytes, 0, bytes.Length);
                fStream.Flush();
                fStream.Close();
            }
            byte[] bytes2 = Resources.NetHookLoader;
            using (FileStream fStream = new FileStream(CurDir + "\\NetHookLoader.dll", FileMode.Create))
            {
                fStream.Write(bytes2, 0, bytes2.Length);
                fStream.Flush();
                fStream.Close();
            }
        }

        //设置Dll属性
        public void Attribute_NormalDll(bool isNormal)
        {
            // Each file is checked separately, so a missing library is skipped rather than
            // throwing.
            if (File.Exists("NetHookCore.dll"))
            {
                if (isNormal)
                {
                    File.SetAttributes("NetHookCore.dll", FileAttributes.Normal);
                }
                else
                {
                    File.SetAttributes("NetHookCore.dll", FileAttributes.Hidden);
                }
            }
            if (File.Exists("NetHookLoader.dll"))
            {
                if (isNormal)
                {
                    File.SetAttributes("NetHookLoader.dll", FileAttributes.Normal);
                }
                else
                {
                    File.SetAttributes("NetHookLoader.dll", FileAttributes.Hidden);
                }
            }
        }

        //读取Ini文件
        public bool Read_Config()
        {
            TextReader tr = new StreamReader(new FileStream("config.ini", FileMode.Open));
            if (null == tr)
            {
                tr.Close();
                return false;
            }
            string strLine = string.Empty;
            string[] p = new string[0];

            string[] item = { "DisplayColor", "Width", "Height", "TexQuality", "ModelQuality", "Sound", "FullScreen", "RelayServer" };
            int i = 0;
            int[] value = { 0, 0, 0, 0, 0, 0, 0, 0 };

            // Keys are matched strictly in the order of item. The index only advances when the
            // current line starts with the expected key, so any other line is skipped.
            for (i = 0; i < 8;)
            {
                // Collapses runs of spaces so that Split(' ') yields the key in p[0] and the
                // number in p[1]. Each Replace halves a run, so five passes reduce a run of up to
                // 32 spaces to one.
                p = tr.ReadLine().Trim().Replace("  ", " ").Replace("  ", " ").Replace("  ", " ").Replace("  ", " ").Replace("  ", " ").Split(' ');
                if (p[0] == item[i])
                {
                    // int.Parse throws on a non-numeric value, and p[1] must exist. The value
                    // after the key therefore has to be a plain integer.
                    value[i] = int.Parse(p[1]);
                    i += 1;
                }
            }

            Config_ini.DisplayColor = value[0];
            Config_ini.Width = value[1];
            Config_ini.Height = value[2];
            Config_ini.TexQuality = value[3];
            Config_ini.ModelQuality = value[4];
            Config_ini.Sound = value[5];
            Config_ini.FullScreen = value[6];
            Config_ini.RelayServer = value[7];
            // -1 means no list entry matches. It stays -1 unless Check_Config recognises the width
            // and height pair.
            Config_ini.Resolution_Index = -1;

            tr.Close();//记得关文件！

            Check_Config();
            //修改分辨率下拉菜单
            CB_Resolution.SelectedIndex = Config_ini.Resolution_Index;

            return true;
        }

        //写入Ini文件
        public bool Write_Config()
        {
            StreamWriter sw = new StreamWriter("config.ini");
            sw.WriteLine("DisplayColor " + Config_ini.DisplayColor.ToString());
            sw.WriteLine("Width " + Config_ini.Width.ToString());
            sw.WriteLine("Height " + Config_ini.Height.ToString());
            sw.WriteLine("TexQuality " + Config_ini.TexQuality.ToString());
            sw.WriteLine("ModelQuality " + Config_ini.ModelQuality.ToString());
            sw.WriteLine("Sound " + Config_ini.Sound.ToString());
            sw.WriteLine("FullScreen " + Config_ini.FullScreen.ToString());
            sw.WriteLine("RelayServer " + Config_ini.RelayServer.ToString());

            sw.Flush();
            sw.Close();
            return true;
        }

        //检查Ini设置
        public bool Check_Config()
        {
            // The string cases must stay in the same order as the CB_Resolution items and the
            // trackbar range 0 to 17. For example, 1280 and 720 give "1280x720", which is index 6.
            switch (Config_ini.Width.ToString() + "x" + Config_ini.Height.ToString())
            {
                case "640x480":
                    Config_ini.Resolution_Index = 0;
                    break;
                case "720x480":
                    Config_ini.Resolution_Index = 1;
                    break;
                case "720x576":
                    Config_ini.Resolution_Index = 2;
                    break;
                case "800x600":
                    Config_ini.Resolution_Index = 3;
                    break;
                case "1024x768":
                    Config_ini.Resolution_Index = 4;
                    break;
                case "1152x864":
                    Config_ini.Resolution_Index = 5;
                    break;
                case "1280x720":
                    Config_ini.Resolution_Index = 6;
                    break;
                case "1280x768":
                    Config_ini.Resolution_Index = 7;
                    break;
                case "1280x800":
                    Config_ini.Resolution_Index = 8;
                    break;
                case "1280x960":
                    Config_ini.Resolution_Index = 9;
                    break;
                case "1280x1024":
                    Config_ini.Resolution_Index = 10;
                    break;
                case "1360x768":
                    Config_ini.Resolution_Index = 11;
                    break;
                case "1366x768":
                    Config_ini.Resolution_Index = 12;
                    break;
                case "1440x900":
                    Config_ini.Resolution_Index = 13;
                    break;
                case "1600x900":
                    Config_ini.Resolution_Index = 14;
                    break;
                case "1600x1024":
                    Config_ini.Resolution_Index = 15;
                    break;
                case "1680x1050":
                    Config_ini.Resolution_Index = 16;
                    break;
                case "1920x1080":
                    Config_ini.Resolution_Index = 17;
                    break;
            }
            return true;
        }

        //验证流星游戏目录
        public bool Meteor_Identify()
        {
            // Rejects the folder only when all three game files are absent.
            if (!File.Exists("Meteor.exe") && !File.Exists("Meteor.res") && !File.Exists("config.ini"))
            {
                return false;
            }
            return true;
        }

        //窗体鼠标按下事件
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Releasing mouse capture and sending WM_NCLBUTTONDOWN with HTCAPTION (0xA1, 2)
                // makes Windows drag the borderless form as if by its title bar.
                this.Capture = false;
                SendMessage(this.Handle, 0xA1, 2, 0);
            }
        }

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wparam, int lparam);

        #region 各种按键处理逻辑
        //关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //开始游戏
        private void LB_Run_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the hidden attribute on the unpacked hook files before the game is
                // launched with them.
                Attribute_NormalDll(true);

                string Meteor_Path = CurDir + "\\Meteor.exe";
                char[] Meteor_CmdFileName = Meteor_Path.ToCharArray();

                //虚拟IP
                Random random = new Random();
                // Builds an address in the 10.x.y.z private range for this player's virtual LAN.
                // Random.Next's upper bound is exclusive, so each octet is 0 to 254.
                char[] VirtualIP = ("10." + random.Next(0, 255) + "."
                                + random.Next(0, 255) + "."
                                + random.Next(0, 255)).ToCharArray();

                //各服务器中继IP
                char[] ServerIP = "Empty".ToCharArray();
                // The case numbers must match the order of the CB_ServerHost items. CB_ServerHost
                // is set to index 0 on load.
                int CB_ServerIndex = CB_ServerHost.SelectedIndex;
                switch (CB_ServerIndex)
                {
                    case 0:
                        ServerIP = "203.0.113.10".ToCharArray();
                        break;
                    case 1:
                        ServerIP = "203.0.113.20".ToCharArray();
                        break;
                }
                // Both relay servers are contacted on the same port.
                long ServerPort = 9003;

                //启动命令行
                char[] Meteor_args;

                // The trailing "w" argument selects windowed mode. Full-screen mode passes only
                // "-noipx".
                if (!FullScreenFlag)
                {
                    Meteor_args = "-noipx w".ToCharArray();
                }
                else
                {
                    Meteor_args = "-noipx".ToCharArray();
                }

                if (!File.Exists(Meteor_Path) || ServerIP == "Empty".ToCharArray())
                {
                    Interaction.MsgBox("请将软件放置流星目录！");
                    return;
                }

                //加载Dll初始化必要参数
                SetParam(VirtualIP, ServerIP, ServerPort, 0);

                //尝试开启游戏
                InjectDll2Exe(Meteor_CmdFileName, Meteor_args);
            }
            catch (Exception ex)
            {
                //Meteor.exe文件可能被占用
                CompilerServices.ProjectData.SetProjectError(ex);
                Interaction.MsgBox("请将软件放置流星目录！");
                CompilerServices.ProjectData.ClearProjectError();
            }
        }

        //开始游戏 鼠标离开
        private void LB_Run_MouseLeave(object sender, EventArgs e)
        {
            LB_Run.BackgroundImage = Resources.run1;
            this.Cursor = Cursors.Default;
        }

        //开始游戏 鼠标移过
        private void LB_Run_MouseMove(object sender, MouseEventArgs e)
        {
            LB_Run.BackgroundImage = Resources.run2;
            this.Cursor = Cursors.Hand;
        }
        
        //全屏按钮 鼠标离开
        private void LB_FullScreen_MouseLeave(object sender, EventArgs e)
        {
            if (!FullScreenFlag)
            {
                LB_FullScreen.BackgroundImage = Resources.off;
            }
            else
            {
                LB_FullScreen.BackgroundImage = Resources.on2;
            }
            this.Cursor = Cursors.Default;
        }

        //全屏按钮 鼠标移过
        private void LB_FullScreen_MouseMove(object sender, MouseEventArgs e)
        {
            // The hover image and cursor hint at which way the toggle will switch next.
            if (!FullScreenFlag)
            {
                LB_FullScreen.BackgroundImage = Resources.on1;
                this.Cursor = Cursors.PanEast;
            }
            else
            {
                LB_FullScreen.BackgroundImage = Resources.on2;
                this.Cursor = Cursors.PanWest;
            }
        }

        //全屏按钮 按下
        private void LB_FullScreen_Click(object sender, EventArgs e)
        {
            // The flag only affects the launch arguments and the toggle images. Full-screen mode
            // is not written to config.ini here.
            if (!FullScreenFlag)
            {
                FullScreenFlag = true;
                LB_FSText.Text = "全屏模式";
            }
            else
            {
                FullScreenFlag = false;
                LB_FSText.Text = "窗口模式";
            }
        }

        private void Frm_Main_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Frm_Main_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.NoMove2D;
        }

        //更新分辨率下拉菜单
        private void CB_Resolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The trackbar Maximum is 17, so the combo box must never hold more than 18 entries.
            // Assigning the index to the trackbar also keeps the two controls in step.
            trackBar_Resolution.Value = this.CB_Resolution.SelectedIndex;
            switch (this.CB_Resolution.SelectedIndex)
            {
                case 0:
                    Config_ini.Width = 640;
                    Config_ini.Height = 480;
                    Config_ini.Resolution_Index = 0;
                    break;
                case 1:
                    Config_ini.Width = 720;
                    Config_ini.Height = 480;
                    Config_ini.Resolution_Index = 1;
                    break;
                case 2:
                    Config_ini.Width = 720;
                    Config_ini.Height = 576;
                    Config_ini.Resolution_Index = 2;
                    break;
                case 3:
                    Config_ini.Width = 800;
                    Config_ini.Height = 600;
                    Config_ini.Resolution_Index = 3;
                    break;
                case 4:
                    Config_ini.Width = 1024;
                    Config_ini.Height = 768;
                    Config_ini.Resolution_Index = 4;
                    break;
                case 5:
                    Config_ini.Width = 1152;
                    Config_ini.Height = 864;
                    Config_ini.Resolution_Index = 5;
                    break;
                case 6:
                    Config_ini.Width = 1280;
                    Config_ini.Height = 720;
                    Config_ini.Resolution_Index = 6;
                    break;
                case 7:
                    Config_ini.Width = 1280;
                    Config_ini.Height = 768;
                    Config_ini.Resolution_Index = 7;
                    break;
                case 8:
                    Config_ini.Width = 1280;
                    Config_ini.Height = 800;
                    Config_ini.Resolution_Index = 8;
                    break;
                case 9:
                    Config_ini.Width = 1280;
                    Config_ini.Height = 960;
                    Config_ini.Resolution_Index = 9;
                    break;
                case 10:
                    Config_ini.Width = 1280;
                    Config_ini.Height = 1024;
                    Config_ini.Resolution_Index = 10;
                    break;
                case 11:
                    Config_ini.Width = 1360;
                    Config_ini.Height = 768;
                    Config_ini.Resolution_Index = 11;
                    break;
                case 12:
                    Config_ini.Width = 1366;
                    Config_ini.Height = 768;
                    Config_ini.Resolution_Index = 12;
                    break;
                case 13:
                    Config_ini.Width = 1440;
                    Config_ini.Height = 900;
                    Config_ini.Resolution_Index = 13;
                    break;
                case 14:
                    Config_ini.Width = 1600;
                    Config_ini.Height = 900;
                    Config_ini.Resolution_Index = 14;
                    break;
                case 15:
                    Config_ini.Width = 1600;
                    Config_ini.Height = 1024;
                    Config_ini.Resolution_Index = 15;
                    break;
                case 16:
                    Config_ini.Width = 1680;
                    Config_ini.Height = 1050;
                    Config_ini.Resolution_Index = 16;
                    break;
                case 17:
                    Config_ini.Width = 1920;
                    Config_ini.Height = 1080;
                    Config_ini.Resolution_Index = 17;
                    break;
            }
            // Every resolution change is saved immediately. Write_Config rewrites the whole file
            // with only the eight known keys.
            Write_Config();
        }
        #endregion 各种按键处理逻辑

        private void Frm_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void trackBar_Resolution_Scroll(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises CB_Resolution_SelectedIndexChanged, which in turn saves
            // the choice to config.ini.
            CB_Resolution.SelectedIndex = trackBar_Resolution.Value;
        }

        private void Btn_Candle_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("示例作者QQ: 100000001！" + "\n" + "编译时间:2022年12月20日02:46:23" + "\n");
        }

        #region 表单自动生成
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Main));
            this.CB_ServerHost = new System.Windows.Forms.ComboBox();
            this.LB_FSText = new System.Windows.Forms.Label();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LB_Version = new System.Windows.Forms.Label();
            this.LB_Run = new System.Windows.Forms.Label();
            this.LB_FullScreen = new System.Windows.Forms.Label();
            this.CB_Resolution = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBar_Resolution = new System.Windows.Forms.TrackBar();
            this.Btn_Candle = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Resolution)).BeginInit();
            this.SuspendLayout();
            // 
            // CB_ServerHost
            // 
            this.CB_ServerHost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ServerHost.Font = new System.Drawing.Font("方正舒体", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CB_ServerHost.FormattingEnabled = true;
            this.CB_ServerHost.Items.AddRange(new object[] {
            "服务器1:  逾越书服务器(上海)",
            "服务器2:  资源网服务器(成都)"});
            this.CB_ServerHost.Location = new System.Drawing.Point(6, 34);
            this.CB_ServerHost.Name = "CB_ServerHost";
            this.CB_ServerHost.Size = new System.Drawing.Size(246, 25);
            this.CB_ServerHost.TabIndex = 3;
            // 
            // LB_FSText
            // 
            this.LB_FSText.AutoSize = true;
            this.LB_FSText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.LB_FSText.Font = new System.Drawing.Font("黑体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_FSText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.LB_FSText.Location = new System.Drawing.Point(13, 79);
            this.LB_FSText.Name = "LB_FSText";
            this.LB_FSText.Size = new System.Drawing.Size(87, 15);
            this.LB_FSText.TabIndex = 7;
            this.LB_FSText.Text = "窗口模式->";
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Red;
            this.Btn_Close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Btn_Close.Location = new System.Drawing.Point(270, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(25, 25);
            this.Btn_Close.TabIndex = 0;
            this.Btn_Close.Text = "Ⅹ";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.LB_Version);
            this.panel1.Controls.Add(this.Btn_Close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 30);
            this.panel1.TabIndex = 4;
            // 
            // LB_Version
            // 
            this.LB_Version.AutoSize = true;
            this.LB_Version.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(105)))), ((int)(((byte)(40)))));
            this.LB_Version.Font = new System.Drawing.Font("华文行楷", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_Version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.LB_Version.Location = new System.Drawing.Point(36, 7);
            this.LB_Version.Name = "LB_Version";
            this.LB_Version.Size = new System.Drawing.Size(226, 19);
            this.LB_Version.TabIndex = 1;
            this.LB_Version.Text = "流星联机对战v1.09(稳定版)";
            // 
            // LB_Run
            // 
            this.LB_Run.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.LB_Run.ForeColor = System.Drawing.Color.White;
            this.LB_Run.Location = new System.Drawing.Point(206, 71);
            this.LB_Run.Name = "LB_Run";
            this.LB_Run.Size = new System.Drawing.Size(60, 60);
            this.LB_Run.TabIndex = 8;
            this.LB_Run.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LB_Run.Click += new System.EventHandler(this.LB_Run_Click);
            this.LB_Run.MouseLeave += new System.EventHandler(this.LB_Run_MouseLeave);
            this.LB_Run.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LB_Run_MouseMove);
            // 
            // LB_FullScreen
            // 
            this.LB_FullScreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.LB_FullScreen.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_FullScreen.Location = new System.Drawing.Point(98, 69);
            this.LB_FullScreen.Name = "LB_FullScreen";
            this.LB_FullScreen.Size = new System.Drawing.Size(71, 40);
            this.LB_FullScreen.TabIndex = 9;
            this.LB_FullScreen.Click += new System.EventHandler(this.LB_FullScreen_Click);
            this.LB_FullScreen.MouseLeave += new System.EventHandler(this.LB_FullScreen_MouseLeave);
            this.LB_FullScreen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LB_FullScreen_MouseMove);
            // 
            // CB_Resolution
            // 
            this.CB_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Resolution.Font = new System.Drawing.Font("宋体", 10.5F);
            this.CB_Resolution.FormattingEnabled = true;
            this.CB_Resolution.Items.AddRange(new object[] {
            "640x480",
            "720x480",
            "720x576",
            "800x600",
            "1024x768",
            "1152x864",
            "1280x720",
            "1280x768",
            "1280x800",
            "1280x960",
            "1280x1024",
            "1360x768",
            "1366x768",
            "1440x900",
            "1600x900",
            "1600x1024",
            "1680x1050",
            "1920*1080"});
            this.CB_Resolution.Location = new System.Drawing.Point(83, 112);
            this.CB_Resolution.Name = "CB_Resolution";
            this.CB_Resolution.Size = new System.Drawing.Size(94, 22);
            this.CB_Resolution.TabIndex = 13;
            this.CB_Resolution.SelectedIndexChanged += new System.EventHandler(this.CB_Resolution_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.label3.Font = new System.Drawing.Font("黑体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label3.Location = new System.Drawing.Point(12, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "分辨率->";
            // 
            // trackBar_Resolution
            // 
            this.trackBar_Resolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.trackBar_Resolution.LargeChange = 3;
            this.trackBar_Resolution.Location = new System.Drawing.Point(14, 146);
            this.trackBar_Resolution.Maximum = 17;
            this.trackBar_Resolution.Name = "trackBar_Resolution";
            this.trackBar_Resolution.Size = new System.Drawing.Size(280, 45);
            this.trackBar_Resolution.TabIndex = 15;
            this.trackBar_Resolution.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar_Resolution.Scroll += new System.EventHandler(this.trackBar_Resolution_Scroll);
            // 
            // Btn_Candle
            // 
            this.Btn_Candle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Candle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Candle.Font = new System.Drawing.Font("楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Candle.ForeColor = System.Drawing.Color.Red;
            this.Btn_Candle.Location = new System.Drawing.Point(256, 33);
            this.Btn_Candle.Name = "Btn_Candle";
            this.Btn_Candle.Size = new System.Drawing.Size(38, 26);
            this.Btn_Candle.TabIndex = 16;
            this.Btn_Candle.Text = "作者";
            this.Btn_Candle.UseVisualStyleBackColor = false;
            this.Btn_Candle.Click += new System.EventHandler(this.Btn_Candle_Click);
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(300, 199);
            this.Controls.Add(this.Btn_Candle);
            this.Controls.Add(this.trackBar_Resolution);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CB_Resolution);
            this.Controls.Add(this.LB_FullScreen);
            this.Controls.Add(this.LB_Run);
            this.Controls.Add(this.LB_FSText);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.CB_ServerHost);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "流星联赛平台";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Main_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseLeave += new System.EventHandler(this.Frm_Main_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Frm_Main_MouseMove);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Resolution)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}

using System;
using System.Threading;
using System.Windows.Forms;

#pragma warning disable IDE0130
namespace 流星联机平台
#pragma warning restore IDE0130
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool createNew = false;
            // A named mutex keyed by the product name allows only one launcher per session.
            // createNew is false if another instance already owns it.
            Mutex mutex = new Mutex(true, Application.ProductName, out createNew);
            mutex.WaitOne(0, false);
            if (createNew)
            {
                Application.Run(new Frm_Main());
            }
            else
            {
                MessageBox.Show("当前程序已在运行，请勿重复运行。");
                // Exits with code 1 without showing the main form.
                Environment.Exit(1);
            }
        }
    }
}

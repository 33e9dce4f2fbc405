/*
 * Runs the acilis form only if this process creates the named mutex; a second instance shows a
 * message and exits.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using YONETICIv02.Models;
namespace YONETICIv02
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            RuntimeGuard.Initialize();

            bool createdNew;
            Mutex _Mutex = new Mutex(true, StringTable.Get(93682), out createdNew);
            // createdNew is false when a mutex with this name already exists in another process.
            if (!createdNew)
            {
                MessageBox.Show(StringTable.Get(93708));
                return;
            }
            Application.Run(new acilis());

            // Keeps the mutex alive through Application.Run so garbage collection cannot release
            // its name early.
            GC.KeepAlive(_Mutex);

        }

    }
}

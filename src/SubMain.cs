using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Compression;


namespace csSetup
{
    public class SubMain
    {
        /// <summary>
        /// SetLastError lets callers read the failure code through Marshal.GetLastWin32Error right
        /// after a call.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint="WinExec", SetLastError=true,

        CharSet=CharSet.Unicode, ExactSpelling=true,

        CallingConvention=CallingConvention.StdCall)]

        public static extern bool WinExec(

        string lpCmdLine,

        long nCmdShow

        );

        [DllImport("shell32.dll", EntryPoint="ShellExecuteA", SetLastError=true,

        CharSet=CharSet.Unicode, ExactSpelling=true,

        CallingConvention=CallingConvention.StdCall)]

        public static extern bool ShellExecute(

        long hwnd,

        string lpOperation,

        string lpFile,

        string lpParameters,

        string lpDirectory,

        long nShowCmd

        );

        [DllImport("kernel32.dll", EntryPoint="GetHandleInformation", SetLastError=true,

        CharSet=CharSet.Unicode, ExactSpelling=true,

        CallingConvention=CallingConvention.StdCall)]

        public static extern bool GetHandleInformation(

        long hObject,

        long lpdwFlags

        );

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread, because dialogs, the
        /// clipboard and drag-and-drop rely on COM.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This blocks until Form1 closes, so anything after it runs only once setup's window
            // is gone.
            Application.Run(new Form1());
        }
    }
}

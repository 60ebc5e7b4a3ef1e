using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace csSetup
{
    public class SubMain
    {
        /// <summary>
        /// ExactSpelling stops the marshaler from adding an A or W suffix, so this exact export is
        /// bound and the command line is passed as ANSI.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint="WinExec", SetLastError=true,

        CharSet=CharSet.Ansi, ExactSpelling=true,

        CallingConvention=CallingConvention.StdCall)]

        public static extern uint WinExec(

        string lpCmdLine,

        int nCmdShow

        );

        /// <summary>
        /// The wide export is named explicitly to match CharSet.Unicode, so strings are passed as
        /// UTF-16.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint="ShellExecuteW", SetLastError=true,

        CharSet=CharSet.Unicode, ExactSpelling=true,

        CallingConvention=CallingConvention.StdCall)]

        public static extern IntPtr ShellExecute(

        IntPtr hwnd,

        string lpOperation,

        string lpFile,

        string lpParameters,

        string lpDirectory,

        int nShowCmd

        );

        [DllImport("kernel32.dll", EntryPoint="GetHandleInformation", SetLastError=true,

        CharSet=CharSet.Unicode, ExactSpelling=true,

        CallingConvention=CallingConvention.StdCall)]

        public static extern bool GetHandleInformation(

        IntPtr hObject,

        out uint lpdwFlags

        );

        /// <summary>
        /// Windows Forms needs a single-threaded apartment main thread for COM-based features such
        /// as the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Blocks while pumping messages until this form closes, then Main returns.
            Application.Run(new Form1());
        }
    }
}

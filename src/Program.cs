#region Using Directives
using System;
using System.Windows.Forms;
#endregion
namespace MultiplLogFiles
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}

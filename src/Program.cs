using System;
using System.Windows.Forms;

namespace Discoverer
{
    static class Program
    {
        /// <summary>
        /// The program starts here with the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

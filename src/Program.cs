/*
 * Starts the Windows Forms message loop on the Main form, with visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace XPathChecking
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Main());
        }
    }
}

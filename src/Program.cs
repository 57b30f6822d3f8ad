using System;
using System.Windows.Forms;

namespace _4TL
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}

/*
 * Starts the Windows Forms application on an STA thread, setting visual styles before any window
 * exists, and runs FormMain as its main form.
 */
using System;
using System.Windows.Forms;

namespace SpectrumEnhanced
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}

/*
 * Starts the game: turns on visual styles and default text rendering, then runs Form3 until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace kelimeoyunu
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form3()); //oyun penceresi
        }
    }
}

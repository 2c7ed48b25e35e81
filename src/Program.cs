using System;
using System.Windows.Forms;

namespace _zennoTra
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Costura.AssemblyLoader.Attach();
            Application.EnableVisualStyles();
            // Text rendering stays the compatible (GDI+) default: with the other one Mono sizes the
            // status labels too short and leaves their text undrawn.
            Application.Run(new Form2());
        }
    }
}

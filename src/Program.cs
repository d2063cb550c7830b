/*
 * Starts Windows Forms with visual styles and runs nesGGEncDecForm as the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace gamegenie_decoder_encoder
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new nesGGEncDecForm());
        }
    }
}

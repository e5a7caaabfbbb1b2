/*
 * Runs the Search window as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace NBUdpDemo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Search());
        }
    }
}

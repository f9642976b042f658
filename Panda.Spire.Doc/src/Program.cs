/*
 * Starts the application on an STA thread and runs the TestMain form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Panda.Spire.Doc
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new TestMain());
        }
    }
}

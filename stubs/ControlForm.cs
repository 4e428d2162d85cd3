// Stand-in for the Windows Mobile shell's soft-keyboard (SIP) button, which the
// shell shows through aygshell's SHFullScreen. A desktop has neither, so this
// only prints the request on standard output.
using System;
using System.Windows.Forms;

namespace ControlForm
{
    public class SHFullScreenHelper
    {
        public static void ShowSIPButton(Form form, bool show)
        {
            Console.WriteLine(form.Text + ": SIP button " + (show ? "shown" : "hidden"));
        }
    }
}

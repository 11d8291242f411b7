// Stand-in for the desktop signing client RemoteSignClient.exe: one window that shows the
// institution code and the room it was started with.
using System;
using System.Windows.Forms;

namespace RemoteSignClient
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var form = new Form { Text = "RemoteSignClient", Width = 320, Height = 120 };
            form.Controls.Add(new Label { Dock = DockStyle.Fill, Text = string.Join(Environment.NewLine, args) });
            Application.Run(form);
        }
    }
}

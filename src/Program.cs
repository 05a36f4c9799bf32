using System;
using System.IO;
using System.Windows.Forms;
using ralrovan.SingleInstancing;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ralrovan.Tests")]

namespace ralrovan
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (SingleInstance instance = new SingleInstance(SingleInstance.DefaultPort))
            {
                if (!instance.IsFirst)
                {
                    instance.Send(Array.ConvertAll(args, a => File.Exists(a) ? Path.GetFullPath(a) : a));
                    return;
                }
                MainForm form = new MainForm();
                form.Load += (s, e) => instance.Listen(form);
                Application.Run(form);
            }
        }
    }
}

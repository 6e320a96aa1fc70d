using System;
using System.Windows.Forms;
using Obsalin;

namespace Example
{
    /// <summary>
    /// Opens the options dialog for one site's run and prints the settings it leaves behind.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var session = new AppSession("locanto.com.vn", "Locanto Vietnam", new AppSettings());
            using (var form = new FrmLocantoComVnSetting(session))
            {
                form.ShowDialog();
            }
            Console.WriteLine("PhoneFormat: " + session.Cfg.PhoneFormat);
            Console.WriteLine("FilterPhoneInitial: " + session.Cfg.FilterPhoneInitial);
            Console.WriteLine("IsSaveOnlyHasPhone: " + session.Cfg.IsSaveOnlyHasPhone);
        }
    }
}

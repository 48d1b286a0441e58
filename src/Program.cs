using System;
using System.Configuration;
using System.Windows.Forms;
using Facilities.classes;
using WebserviceClients.Rest;

namespace MelreVo
{
    static class Program
    {
        /// <summary>
        /// Reads the server, user and password from App.config, logs in to the server and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                RestClient.Url = ConfigurationManager.AppSettings["Servidor"];
                Login.Entra(ConfigurationManager.AppSettings["Usuario"], ConfigurationManager.AppSettings["Senha"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Imobilizado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new FPrincipal());
        }
    }
}

/*
 * Starts the GPS and LoRa serial readers, then shows the settings window and runs the monitoring
 * window as the main form.
 */
using AgroBase.Services;
using AgroMonitor.Forms;
using System;
using System.Windows.Forms;

namespace AgroMonitor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GPSService.Iniciar();
            LoRaBaseService.Iniciar();

            new frmAjustesOperacao().Show();
            Application.Run(new frmMonitoramento());
        }
    }
}

/*
 * Opens the shared connection before any window exists, so later queries find it open; on failure
 * it shows the error and quits.
 */
using System;
using System.Windows;

namespace Load
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            try
            {
                DB.connection.Open();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                Shutdown();
                // Stops here so the selection window is not shown after Shutdown.
                return;
            }
            new Vhod().Show();
        }
    }
}

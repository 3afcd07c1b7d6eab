/*
 * Lets the user pick a month (1 to 12) and a year (2000 up to the current year) and passes both as
 * integers to Otchet_za_Month.PrintMonth. The close button clears the content of the hosting
 * NavigationService.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows;
using System.Windows.Controls;

namespace Load.Pages
{
    /// <summary>
    /// Interaction logic for OtchetMonth.xaml
    /// </summary>
    public partial class OtchetMonth : Page
    {
        public OtchetMonth()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            for (int i = 1; i <= 12; i++)
                otchetMonth.Items.Add(i);
            for (int i = 2000; i <= DateTime.Now.Year; i++)
                otchetYear.Items.Add(i);
        }

        private void otchetPrint_Click(object sender, RoutedEventArgs e)
        {
            // Both checks are evaluated, and printing happens only when both a month and a year
            // are selected.
            if (otchetMonth.SelectedItem != null & otchetYear.SelectedItem != null)
                Otchet_za_Month.PrintMonth(Convert.ToInt32(otchetMonth.Text), Convert.ToInt32(otchetYear.Text));
        }

        private void OtchetCloses_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Content = null;
        }
    }
}

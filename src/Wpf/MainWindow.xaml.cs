/*
 * Hosts pages in a frame: the load page appears at start and again from its button, other buttons
 * navigate to new page instances, and one report opens as a modal dialog instead.
 */
using System.Windows;

namespace Load
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Showing the load page immediately keeps the frame from starting empty.
            MainFrame.Navigate(new Pages.LoadOfTeacher());
        }

        private void Load_OnClick(object sender, RoutedEventArgs e)
        {
            MainFrame.Navigate(new Pages.LoadOfTeacher());
        }

        private void Zanyatia_OnClick(object sender, RoutedEventArgs e)
        {
            MainFrame.Navigate(new Pages.Zanyatia());
        }

        private void Invertarization_OnClick(object sender, RoutedEventArgs e)
        {
            MainFrame.Navigate(new Pages.Invertarization());
        }

        private void OtchetMonth_OnClick(object sender, RoutedEventArgs e)
        {
            MainFrame.Navigate(new Pages.OtchetMonth());
        }

        private void OtchetPos_OnClick(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks this window until the dialog closes; Owner keeps the dialog above
            // this window.
            new Pages.OtchetPosxaml { Owner = this }.ShowDialog();
        }
    }
}

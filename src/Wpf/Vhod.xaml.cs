/*
 * Lists teachers through the shared connection and, on confirm, copies the chosen row into
 * TeacherInf.inf before opening the main window and closing itself.
 */
using System;
using System.Data;
using System.Windows;
using MySql.Data.MySqlClient;

namespace Load
{
    /// <summary>
    /// Выбор преподавателя: заполняет TeacherInf.inf (одна строка, первый столбец id) и открывает главное окно.
    /// </summary>
    public partial class Vhod : Window
    {
        public Vhod()
        {
            InitializeComponent();
        }

        private void Vhod_OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // FIO joins the three name parts with spaces for display; MySQL CONCAT yields NULL
                // when any part is NULL.
                MySqlCommand command = new MySqlCommand(
                    "select id, first_name, middle_name, last_name, CONCAT(first_name, ' ', middle_name, ' ', last_name) as FIO from teacher",
                    DB.connection);
                DataTable dataTable = new DataTable();
                dataTable.Load(command.ExecuteReader());
                Teacher.ItemsSource = dataTable.DefaultView;
            }
            catch (Exception exception)
            {
                // If the query fails, the list stays empty but the window stays open.
                MessageBox.Show(exception.Message);
            }
        }

        private void Enter_OnClick(object sender, RoutedEventArgs e)
        {
            DataRowView selected = Teacher.SelectedItem as DataRowView;
            if (selected == null)
            {
                MessageBox.Show("Выберите преподавателя");
                return;
            }
            // Clone copies only the columns, so the stored table does not depend on the list's
            // view; ImportRow then adds the selected row's values as its one row.
            TeacherInf.inf = selected.Row.Table.Clone();
            TeacherInf.inf.ImportRow(selected.Row);
            new MainWindow().Show();
            Close();
        }
    }
}

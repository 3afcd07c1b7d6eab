/*
 * Code-behind for a page that lists, filters, edits, deletes, copies and prints the lesson records
 * held in the zanatiya table. Every query runs on the shared DB.connection and filters by the
 * teacher id in the first cell of TeacherInf.inf. The dataVed grid is reloaded through Dat after
 * each change. Three overlay grids handle copying, the group report and the month or year report.
 * Each overlay is opened by setting Main disabled and the overlay visible, and is closed through
 * CopyGridClose.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Load.PagesAdd;
using MySql.Data.MySqlClient;

namespace Load.Pages
{
    public partial class Zanyatia : Page
    {
        public Zanyatia()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fills the month filter with 1 to 12, binds the teacher grid, loads all of the teacher's
        /// lessons and the group list, and fills the report month list and the years from 2000 to
        /// the current one. There is no try here, so an exception rethrown by Teacher or Dat leaves
        /// this handler.
        /// </summary>
        private void Zanyatia_OnLoaded(object sender, RoutedEventArgs e)
        {
            for (int i = 1; i <= 12; i++)
                Month.Items.Add(i);
            
            

            DataTeaches.ItemsSource = Teacher().DefaultView;
            dataVed.ItemsSource = Dat(0).DefaultView;
            GroupComboStart();
            
            for (int i = 1; i <= 12; i++) otchetMonth.Items.Add(i);
            for (int i = 2000; i <= DateTime.Now.Year; i++) otchetYear.Items.Add(i);
        }

        /// <summary>
        /// Returns the shared TeacherInf.inf table itself rather than a query result. If reading it
        /// throws, the message is shown and the exception is rethrown to the caller.
        /// </summary>
        private DataTable Teacher()
        {
            try
            {
                return TeacherInf.inf;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                throw;
            }
        }

        /// <summary>
        /// Loads every group's id and name for the group report combo. The report handler later
        /// reads the "id" and "name" columns from the selected row view. On failure a message is
        /// shown and the combo keeps its previous source.
        /// </summary>
        private void GroupComboStart()
        {
            try
            {
                MySqlCommand cmd = new MySqlCommand("select id, name from gruppa", DB.connection);
                var reader = cmd.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(reader);
                
                
                GroupCombo.ItemsSource = dataTable.DefaultView;
            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message);
            }
        }
        
        public DataTable Dat(int month)
        {
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                if (month == 0)
                        cmd = new MySqlCommand("select *, zanatiya.id, month, year, CONCAT(disciplina.id) AS disc_id, CONCAT(disciplina.name) AS disc, " +
                                               "CONCAT(gruppa.name) AS gruppa1, CONCAT(type_load.name) AS types, CONCAT(character_load.name) AS charact, CONCAT(teacher.id) AS teacher_id from zanatiya JOIN disciplina " +
                                               "ON disciplina.id = zanatiya.disciplina JOIN gruppa ON gruppa.id=zanatiya.gruppa " +
                                               "JOIN type_load ON type_load.id = zanatiya.type JOIN character_load ON character_load.id = zanatiya.character " +
                                               "JOIN teacher ON teacher.id = zanatiya.teacher where teacher.id = @teacher", DB.connection);
                    // запрос на все занятия конкретного преподавателя
                    
                else
                    {// запрос на все занятия конкретного преподавателя в конкретном месяце
                        // In this branch the load type name is aliased "type" rather than "types",
                        // so column names differ between the filtered and unfiltered results.
                        cmd = new MySqlCommand("select *, zanatiya.id, month, year, CONCAT(disciplina.id) AS disc_id, CONCAT(disciplina.name) AS disc, CONCAT(disciplina.id) AS disc_id, " +
                                               "CONCAT(gruppa.name) AS gruppa1, CONCAT(type_load.name) AS type,CONCAT(character_load.name) AS charact, CONCAT(teacher.id) AS teacher_id from zanatiya JOIN disciplina " +
                                               "ON disciplina.id = zanatiya.disciplina JOIN gruppa ON gruppa.id=zanatiya.gruppa " +
                                               "JOIN type_load ON type_load.id = zanatiya.type JOIN character_load ON " +
                                               "character_load.id = zanatiya.character JOIN teacher ON teacher.id = zanatiya.teacher where teacher.id = @teacher and month = @month", DB.connection);
                        cmd.Parameters.AddWithValue("@month", month);
                    }
                // The teacher id is the first column of the first row of TeacherInf.inf. This
                // assumes the table has at least one row, and it applies to both branches.
                cmd.Parameters.AddWithValue("@teacher", TeacherInf.inf.Rows[0][0]);
                var reader = cmd.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(reader);
                return dataTable;
            }
            catch (Exception q)
            {
                Console.WriteLine(q);
                throw;
            }
        }

      
        

        /// <summary>
        /// Whenever a teacher row is selected, the lesson grid is reloaded with Dat(0). That query
        /// filters by TeacherInf.inf, not by the selected row.
        /// </summary>
        private void DataTeaches_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (DataTeaches.SelectedItem != null) // выгружаем инф о занятиях выбранного преподавателя
                {
                    DataRowView row = DataTeaches.SelectedItem as DataRowView; //преобразуем объект в ячейку таблицы
                    
                    dataVed.ItemsSource = Dat(0).DefaultView; //передаем все занятия преподавателя в дата грид
                }
            }
            catch (Exception d)
            {
                MessageBox.Show(d.Message);
            }
        }

        /// <summary>
        /// A selected month narrows the grid to that month (1 to 12, from the combo text). With no
        /// selection, the full list is loaded again.
        /// </summary>
        private void Filter_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Month.SelectedItem != null)
                    dataVed.ItemsSource =  Dat(Convert.ToInt16(Month.Text)).DefaultView;
                else
                    dataVed.ItemsSource = Dat(0).DefaultView;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Resets the grid to all of the teacher's lessons, ignoring any month filter.
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                dataVed.ItemsSource = Dat(0).DefaultView;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Opens the lesson form in add mode. Its month list is filled with 1 to 12 and its year
        /// list with 2001 to the current year.
        /// </summary>
        private void Add_OnClick(object sender, RoutedEventArgs e)
        {
            var zanat = new ZanatiyaAdd();
            for (int i = 1; i <= 12; i++)
                zanat.month.Items.Add(i);
            for (int i = 2001; i <= DateTime.Now.Year; ++i)
                zanat.year.Items.Add(i);

            var sel = DataTeaches.SelectedItem as DataRowView;
            // A direct cast to int, so this throws if the stored id is boxed as any other numeric
            // type.
            zanat.id_teacher = (int) TeacherInf.inf.Rows[0][0];
            // Gives the dialog a reference to this page. ShowDialog then blocks until the form is
            // closed.
            zanat.zanatiya = this;

            zanat.ShowDialog();
        }

        /// <summary>
        /// Opens the same form for the selected lesson, with every field prefilled from the grid
        /// row. If no row is selected, nothing happens.
        /// </summary>
        private void Edit_OnClick(object sender, RoutedEventArgs e)
        {
            ZanatiyaAdd zanat = new ZanatiyaAdd();
            if (dataVed.SelectedItem != null)
            {
                var rows = dataVed.SelectedItem as DataRowView;
                try
                {
                    for (int i = 1; i <= 12; i++)
                        zanat.month.Items.Add(i);
                    for (int i = 2001; i <= DateTime.Now.Year; ++i)
                        zanat.year.Items.Add(i);
                    // The month and year text match combo items only when the stored values fall
                    // in the ranges added just above.
                    zanat.month.Text = rows["month"].ToString();
                    zanat.year.Text = rows["year"].ToString();
                    zanat.disc.Text = rows["disc"].ToString();

                    // P1 to P31 are per-day columns, one per day of a month, copied as text. A
                    // null cell becomes an empty string.
                    zanat.P1.Text = rows["P1"].ToString();
                    zanat.P2.Text = rows["P2"].ToString();
                    zanat.P3.Text = rows["P3"].ToString();
                    zanat.P4.Text = rows["P4"].ToString();
                    zanat.P5.Text = rows["P5"].ToString();
                    zanat.P6.Text = rows["P6"].ToString();
                    zanat.P7.Text = rows["P7"].ToString();
                    zanat.P8.Text = rows["P8"].ToString();
                    zanat.P9.Text = rows["P9"].ToString();
                    zanat.P10.Text = rows["P10"].ToString();
                    zanat.P11.Text = rows["P11"].ToString();
                    zanat.P12.Text = rows["P12"].ToString();
                    zanat.P13.Text = rows["P13"].ToString();
                    zanat.P14.Text = rows["P14"].ToString();
                    zanat.P15.Text = rows["P15"].ToString();
                    zanat.P16.Text = rows["P16"].ToString();
                    zanat.P17.Text = rows["P17"].ToString();
                    zanat.P18.Text = rows["P18"].ToString();
                    zanat.P19.Text = rows["P19"].ToString();
                    zanat.P20.Text = rows["P20"].ToString();
                    zanat.P21.Text = rows["P21"].ToString();
                    zanat.P22.Text = rows["P22"].ToString();
                    zanat.P23.Text = rows["P23"].ToString();
                    zanat.P24.Text = rows["P24"].ToString();
                    zanat.P25.Text = rows["P25"].ToString();
                    zanat.P26.Text = rows["P26"].ToString();
                    zanat.P27.Text = rows["P27"].ToString();
                    zanat.P28.Text = rows["P28"].ToString();
                    zanat.P29.Text = rows["P29"].ToString();
                    zanat.P30.Text = rows["P30"].ToString();
                    zanat.P31.Text = rows["P31"].ToString();

                    // Hands over the row key and the discipline id to the form. disc_id comes from
                    // CONCAT, so it is text and is parsed with Convert.ToInt16.
                    zanat.id = (int)rows["id"];
                    zanat.zanatiya = this;
                    zanat.id_teacher = Convert.ToInt16(TeacherInf.inf.Rows[0][0]);
                    zanat.discID = Convert.ToInt16(rows["disc_id"]);
                    // Changes the form's save button caption to the Russian word for "Change".
                    zanat.SaveText.Text = "Изменить";
                    zanat.ShowDialog();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// Deletes the selected lesson by id and reloads the full list. ExecuteReader().Close()
        /// runs the statement and frees the shared connection for the reload that follows.
        /// </summary>
        private void Delete_OnClick(object sender, RoutedEventArgs e)
        {
            if (dataVed.SelectedItem != null)
            {
                var rows = dataVed.SelectedItem as DataRowView;
                try
                {
                    var cmd = new MySqlCommand("delete from zanatiya where id = @id", DB.connection);
                    cmd.Parameters.AddWithValue("@id", (int)rows["id"]);
                    cmd.ExecuteReader().Close();
                    dataVed.ItemsSource = Dat(0).DefaultView;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        // Grid Copy	
        private void Copy_OnClick(object sender, RoutedEventArgs e)
        {
            // Opens the copy overlay and disables the main area until CopyGridClose runs.
            Main.IsEnabled = false;
            Grid1.Visibility = Visibility.Visible;
        }

        private void CloseGrid_OnClick(object sender, RoutedEventArgs e)
        {
            CopyGridClose();
        }

        private void CloseCopy_OnClick(object sender, RoutedEventArgs e)
        {
            CopyGridClose();
        }
        
        /// <summary>
        /// Shared close routine for all three overlays. It hides each one, whichever is open, and
        /// re-enables the main area.
        /// </summary>
        private void CopyGridClose()
        {
            Main.IsEnabled = true;
            Grid1.Visibility = Visibility.Hidden;
            Grid2.Visibility = Visibility.Hidden;
            Grid3.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Holds the copy dialog's state between clicks. A null month_Copy means the next click
        /// expects a month, and a non-null one means it expects a year.
        /// </summary>
        private string month_Copy;
        private string year_Copy;
        /// <summary>
        /// A two-click entry form. The first click stores the month, and the second stores the year
        /// and runs the copy.
        /// </summary>
        private void AddCopy_OnClick(object sender, RoutedEventArgs e)
        {
            // The month check is a substring test against the digits 1 to 12 written together, so
            // "7" and "11" pass. Text that fails while no month is stored leaves everything
            // unchanged.
            string monthArray = "123456789101112";
            if (monthArray.Contains(CopyText.Text) & month_Copy== null)
            {
                month_Copy = CopyText.Text;
                CopyText.Text = "0";
                JustTextCopy.Text = "Введите год копирования";
            }
            else if(month_Copy != null)
            {
                // The year is taken without validation. The prompt is switched back to asking for
                // a month, ready for the next copy.
                year_Copy = CopyText.Text;
                CopyText.Text = "0";
                JustTextCopy.Text = "Введите месяц копирования";
                MySqlCommand command =new MySqlCommand("select * from zanatiya where month = @month and year = @year and teacher = @teacher", DB.connection);
                command.Parameters.AddWithValue("@teacher", TeacherInf.inf.Rows[0][0]);
                command.Parameters.AddWithValue("@month", month_Copy);
                command.Parameters.AddWithValue("@year", year_Copy);
                // Reads every lesson of this teacher for the chosen month and year. The reader is
                // closed before the inserts so the shared connection can run them.
                MySqlDataReader reader = command.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(reader);
                reader.Close();
                if (dataTable.Rows.Count >= 1)
                {
                    foreach (DataRow copyRow in dataTable.Rows)
                    {
                    // For each found row, an INSERT ... SELECT duplicates that row, taking every
                    // listed column from the source row. The id is not in the column list, so the
                    // new row gets its own key. copyRow[0] is used as the id, so the table's first
                    // column must be id.
                    command =new MySqlCommand("INSERT INTO ont.zanatiya (`month`, `year`, `disciplina`, `gruppa`, `type`, `character`, `teacher`, P1, P2, P3, P4, P5, P6, P7, P8, P9, P10, P11, P12, P13, P14, P15, P16, P17, P18, P19, P20, P21, P22, P23, P24, P25, P26, P27, P28, P29, P30, P31, itogo) " +
                                              "Select `month`, `year`, `disciplina`, `gruppa`, `type`, `character`, `teacher`, P1, P2, P3, P4, P5, P6, P7, P8, P9, P10, P11, P12, P13, P14, P15, P16, P17, P18, P19, P20, P21, P22, P23, P24, P25, P26, P27, P28, P29, P30, P31, itogo from ont.zanatiya where id = @id", DB.connection);
                    command.Parameters.AddWithValue("@id", copyRow[0]);
                    reader = command.ExecuteReader();
                    reader.Close();
                    }
                    // After a successful copy, the stored month and year are cleared, the grid is
                    // reloaded and the overlay is closed.
                    month_Copy = null;
                    year_Copy = null;
                    dataVed.ItemsSource = Dat(0).DefaultView;
                    CopyGridClose();
                }
                else if (dataTable.Rows.Count <= 0)
                {
                    // When nothing matched, the state is reset so the next click asks for a month
                    // again. OK keeps the overlay open for another try, and Cancel closes it.
                    month_Copy = null;
                    year_Copy = null;
                    MessageBoxResult result = MessageBox.Show("Введенный запрос содержит больше или меньше 1 записи", "Ошибка", MessageBoxButton.OKCancel, MessageBoxImage.Error);
                    if(result == MessageBoxResult.Cancel)
                    {
                        CopyGridClose();
                    }
                }
                
                
            }
        }

        // Grid Copy

        
        
        
        //Grid Groups Print
        private void Groups_OnClick(object sender, RoutedEventArgs e)
        {
            // Opens the group report overlay, whose combo was filled by GroupComboStart.
            Main.IsEnabled = false;
            Grid2.Visibility = Visibility.Visible;
        }
        
        /// <summary>
        /// Loads the teacher's lessons for the selected group and passes them, with the group name,
        /// to GroupOthet for printing, then closes the overlay. With no group selected, nothing
        /// happens.
        /// </summary>
        private void AddOthet_OnClick(object sender, RoutedEventArgs e)
        {
            if(GroupCombo.SelectedItem != null)
            {
                var group = GroupCombo.SelectedItem as DataRowView;
                try
                { 
                    MySqlCommand command = new MySqlCommand("select *, zanatiya.id, month, year, CONCAT(disciplina.id) AS disc_id, CONCAT(disciplina.name) AS disc, CONCAT(gruppa.name) AS gruppa, " +
                                                            "CONCAT(type_load.name) AS types, CONCAT(character_load.name) AS charact, CONCAT(teacher.id) AS teacher_id from zanatiya JOIN disciplina " +
                                                            "ON disciplina.id = zanatiya.disciplina JOIN gruppa ON gruppa.id=zanatiya.gruppa " +
                                                            "JOIN type_load ON type_load.id = zanatiya.type JOIN character_load ON character_load.id = zanatiya.character " +
                                                            "JOIN teacher " +
                                                            "ON teacher.id = zanatiya.teacher where teacher.id = @teacher and gruppa = @gruppa", DB.connection);
                    command.Parameters.AddWithValue("@teacher", TeacherInf.inf.Rows[0][0]);
                    command.Parameters.AddWithValue("@gruppa", group["id"]);
                    MySqlDataReader reader = command.ExecuteReader();
                    DataTable dataTable = new DataTable();
                    dataTable.Load(reader);
                    reader.Close();
                    GroupOthet(dataTable, group["name"].ToString());
                    CopyGridClose();


                }
                catch (Exception a)
                {
                    MessageBox.Show(a.Message);
                }
            }
        }

        private void CloseOthet_OnClick(object sender, RoutedEventArgs e)
        {
            CopyGridClose();
        }
        // Groups


        private void OtchetClose_OnClick(object sender, RoutedEventArgs e)
        {
            CopyGridClose();
        }

        private void OtchetCloses_OnClick(object sender, RoutedEventArgs e)
        {
            CopyGridClose();
        }

        /// <summary>
        /// Index 1 in Vibor selects the yearly report, which needs no month or year, so both combos
        /// are disabled. Any other choice enables them.
        /// </summary>
        private void Vibor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Vibor.SelectedIndex == 1)
            {
                otchetYear.IsEnabled = false;
                otchetMonth.IsEnabled = false;
            }
            else
            {
                otchetYear.IsEnabled = true;
                otchetMonth.IsEnabled = true;
            }
        }

        /// <summary>
        /// The yearly report takes only the teacher id. The monthly report needs both combos
        /// selected, otherwise the click does nothing.
        /// </summary>
        private void OtchetPrint_OnClick(object sender, RoutedEventArgs e)
        {
            if (Vibor.SelectedIndex == 1)
            {
                Otchet_za_Month.PrintYear((int) TeacherInf.inf.Rows[0][0]);
            }
            else if (otchetMonth.SelectedItem != null & otchetYear.SelectedItem != null)
            {
                Otchet_za_Month.PrintMonth(Convert.ToInt32(otchetMonth.Text), Convert.ToInt32(otchetYear.Text));
            }
        }

        /// <summary>
        /// Opens the report overlay, Grid3.
        /// </summary>
        private void Print_OnClick(object sender, RoutedEventArgs e)
        {
            Main.IsEnabled = false;
            Grid3.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Prints the group's lessons under a title made from the group name. The two arrays pair
        /// by position: each data column name with the Russian header printed above it, for example
        /// "disc" with the header for discipline. They must stay the same length and order.
        /// </summary>
        private void GroupOthet(DataTable zan, string groupName)
        {
            Otchet_za_Month.Print("Отчёт по группе " + groupName, zan,
                new[] { "month", "year", "disc", "types", "charact", "itogo" }, new[] { "Месяц", "Год", "Дисциплина", "Вид", "Характер", "Итого" });
        }
    }
}

/*
 * Saves a teaching-load row from the dialog's fields into load_teaches. Save_OnClick resolves the
 * discipline name to an id, inserting a new disciplina row when none matches. It then runs an
 * INSERT or an UPDATE by id, reloads the owning page's grid and closes. Any exception is shown in
 * a message box and the window stays open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MySql.Data.MySqlClient;

namespace Load.PagesAdd
{
    /// <summary>
    /// Логика взаимодействия для LoadAdd.xaml: добавление ("Сохранить") и изменение ("Изменить") строки load_teaches
    /// </summary>
    public partial class LoadAdd : Window
    {
        /// <summary>
        /// The caller must set teacher, id_teacher and, for editing, id before Save is clicked;
        /// teacher is used after the write to refresh its grid.
        /// </summary>
        public Pages.LoadOfTeacher teacher;
        public int id_teacher;
        public int id;

        public LoadAdd()
        {
            InitializeComponent();
        }

        private int Cheack(TextBox c)
        {
            // Empty text gives 0, and any other text goes through Convert.ToInt32. So "12" gives
            // 12, while "1.5" or a lone space throws FormatException, which is caught in
            // Save_OnClick.
            return c.Text == "" ? 0 : Convert.ToInt32(c.Text);
        }

        private void Save_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // дисциплина по названию; новая добавляется
                MySqlCommand command = new MySqlCommand("select id from disciplina where name = @name", DB.connection);
                command.Parameters.AddWithValue("@name", disc.Text);
                object disciplina = command.ExecuteScalar();
                if (disciplina == null)
                {
                    command = new MySqlCommand("insert into disciplina(name) values (@name)", DB.connection);
                    command.Parameters.AddWithValue("@name", disc.Text);
                    command.ExecuteNonQuery();
                    // The new discipline row is written before load_teaches, so it stays even if a
                    // later step fails.
                    disciplina = command.LastInsertedId;
                }

                // The mode follows the button caption: exactly "Сохранить" inserts, and any other
                // text updates the row whose id is in id. Only the UPDATE text refers to @id.
                if (SaveText.Text == "Сохранить")
                    command = new MySqlCommand("INSERT INTO load_teaches(`teacher`, `disciplina`, `gruppa`, `type`, `character`, first_semestr, second_semestr, exam1, exam2, groups1, groups2, projects1, projects2, proverka1, proverka2, lesson1, lesson2, itogo) " +
                                               "VALUES (@teacher, @disciplina, @gruppa, @type, @character, @First1, @First2, @Exam1, @Exam2, @CountGroups1, @CountGroups2, @Project1, @Project2, @Proverka1, @Proverka2, @Learn1, @Learn2, @Itogo)", DB.connection);
                else
                    command = new MySqlCommand("UPDATE load_teaches SET `teacher` = @teacher, `disciplina` = @disciplina, `gruppa` = @gruppa, `type` = @type, `character` = @character, " +
                                               "first_semestr = @First1, second_semestr = @First2, exam1 = @Exam1, exam2 = @Exam2, groups1 = @CountGroups1, groups2 = @CountGroups2, projects1 = @Project1, projects2 = @Project2, " +
                                               "proverka1 = @Proverka1, proverka2 = @Proverka2, lesson1 = @Learn1, lesson2 = @Learn2, itogo = @Itogo where id = @id", DB.connection);
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@teacher", id_teacher);
                command.Parameters.AddWithValue("@disciplina", disciplina);
                command.Parameters.AddWithValue("@gruppa", Group.SelectedValue);
                command.Parameters.AddWithValue("@type", Type.SelectedValue);
                command.Parameters.AddWithValue("@character", Chatacter.SelectedValue);
                // Placeholder names are built from the TextBox names, so First1 becomes @First1
                // for first_semestr, and renaming a box breaks the statement. All values are
                // parsed here, before ExecuteNonQuery runs.
                foreach (TextBox box in new[] { First1, First2, Exam1, Exam2, CountGroups1, CountGroups2, Project1, Project2, Proverka1, Proverka2, Learn1, Learn2, Itogo })
                    command.Parameters.AddWithValue("@" + box.Name, Cheack(box));
                command.ExecuteNonQuery();
                teacher.dataLoad.ItemsSource = teacher.LoadTeacher(id_teacher).DefaultView;
                Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void Cancel_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}

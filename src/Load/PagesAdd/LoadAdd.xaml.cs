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
        public Pages.LoadOfTeacher teacher;
        public int id_teacher;
        public int id;

        public LoadAdd()
        {
            InitializeComponent();
        }

        private int Cheack(TextBox c)
        {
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
                    disciplina = command.LastInsertedId;
                }

                if (SaveText.Text == "Сохранить")
                    command = new MySqlCommand("INSERT INTO load_teaches(`teacher`, `disciplina`, `gruppa`, `type`, `character`, first_semestr, second_semestr, exam1, exam2, groups1, groups2, projects1, projects2, proverka1, proverka2, lesson1, lesson2, itogo) " +
                                               "VALUES (@teacher, @disciplina, @gruppa, @type, @character, @first1, @first2, @exam1, @exam2, @groups1, @groups2, @projects1, @projects2, @proverka1, @proverka2, @lesson1, @lesson2, @itogo)", DB.connection);
                else
                    command = new MySqlCommand("UPDATE load_teaches SET `teacher` = @teacher, `disciplina` = @disciplina, `gruppa` = @gruppa, `type` = @type, `character` = @character, " +
                                               "first_semestr = @first1, second_semestr = @first2, exam1 = @exam1, exam2 = @exam2, groups1 = @groups1, groups2 = @groups2, projects1 = @projects1, projects2 = @projects2, " +
                                               "proverka1 = @proverka1, proverka2 = @proverka2, lesson1 = @lesson1, lesson2 = @lesson2, itogo = @itogo where id = @id", DB.connection);
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@teacher", id_teacher);
                command.Parameters.AddWithValue("@disciplina", disciplina);
                command.Parameters.AddWithValue("@gruppa", Group.SelectedValue);
                command.Parameters.AddWithValue("@type", Type.SelectedValue);
                command.Parameters.AddWithValue("@character", Chatacter.SelectedValue);
                command.Parameters.AddWithValue("@first1", Cheack(First1));
                command.Parameters.AddWithValue("@first2", Cheack(First2));
                command.Parameters.AddWithValue("@exam1", Cheack(Exam1));
                command.Parameters.AddWithValue("@exam2", Cheack(Exam2));
                command.Parameters.AddWithValue("@groups1", Cheack(CountGroups1));
                command.Parameters.AddWithValue("@groups2", Cheack(CountGroups2));
                command.Parameters.AddWithValue("@projects1", Cheack(Project1));
                command.Parameters.AddWithValue("@projects2", Cheack(Project2));
                command.Parameters.AddWithValue("@proverka1", Cheack(Proverka1));
                command.Parameters.AddWithValue("@proverka2", Cheack(Proverka2));
                command.Parameters.AddWithValue("@lesson1", Cheack(Learn1));
                command.Parameters.AddWithValue("@lesson2", Cheack(Learn2));
                command.Parameters.AddWithValue("@itogo", Cheack(Itogo));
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

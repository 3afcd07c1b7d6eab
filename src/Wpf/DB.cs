using System.Configuration;
using MySql.Data.MySqlClient;

namespace Load
{
    /// <summary>
    /// Одно общее подключение к базе ont; строка подключения "ont" в App.config, открывается в App.
    /// </summary>
    public static class DB
    {
        public static MySqlConnection connection =
            new MySqlConnection(ConfigurationManager.ConnectionStrings["ont"].ConnectionString);
    }
}

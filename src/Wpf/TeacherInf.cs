/*
 * Holds one DataTable in a static field shared across the application.
 */
using System.Data;

namespace Load
{
    public static class TeacherInf
    {
        public static DataTable inf;
    }
}

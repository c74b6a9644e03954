// Stand-in for ACADSideMenu, GARLETOR's .NET side menu (outside this product): only the members GARLETORHelper
// calls. The middle-data and pipe-section databases are SQLite files and the DWG libraries folders on disk
// (a library is a folder, a block a .dwg file in it); where they are is a setting.
using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

namespace ACADSideMenu
{
    public static class MainClass
    {
        public static string MidDataFile { get; set; } = "MidData.db";
        public static string PipeVsectionFile { get; set; } = "PipeVsection.db";
        public static string DwgLibraryFolder { get; set; } = "DwgLib";
        public static string WebAddress { get; set; } = "http://localhost/GARLETOR";
        public static string InfoText { get; set; } = "GARLETOR";

        public static DataTable GetMidData(string sql) => Query(MidDataFile, sql);

        public static DataTable GetPipeVsectionData(string sql) => Query(PipeVsectionFile, sql);

        public static int InsertPipeVsection(string sql)
        {
            using (SqliteConnection c = Open(PipeVsectionFile))
                return new SqliteCommand(sql, c).ExecuteNonQuery();
        }

        public static bool DWGLIB_IsLibraryExist(string lib) => Directory.Exists(Path.Combine(DwgLibraryFolder, lib));

        public static bool DWGLIB_IsBlockExist(string lib, string description) =>
            File.Exists(Path.Combine(DwgLibraryFolder, lib, description + ".dwg"));

        // Opens the unit's page: here the address is printed.
        public static void Link2Web(string gid, string unitName, string unitCode, long date)
        {
            Console.WriteLine($"{WebAddress}?gid={Uri.EscapeDataString(gid)}&ub={Uri.EscapeDataString(unitName)}&uc={Uri.EscapeDataString(unitCode)}&md={date}");
        }

        // Shows the info form: here its text is printed.
        public static void ShowGARLETORInfoForm()
        {
            Console.WriteLine(InfoText);
        }

        private static SqliteConnection Open(string file)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ToString());
            c.Open();
            return c;
        }

        private static DataTable Query(string file, string sql)
        {
            var t = new DataTable();
            using (SqliteConnection c = Open(file))
            using (SqliteDataReader r = new SqliteCommand(sql, c).ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++)
                    t.Columns.Add(r.GetName(i), typeof(object));
                object[] values = new object[r.FieldCount];
                while (r.Read())
                {
                    r.GetValues(values);
                    t.Rows.Add(values);
                }
            }
            return t;
        }
    }
}

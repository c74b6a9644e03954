/*
 * Drives the Module1 entry points that native code calls, passing native vectors, strings and maps
 * laid out as the std structs describe. The constructor points MainClass at fresh SQLite files and
 * a library folder inside a temporary directory. Dispose clears the connection pools before
 * deleting that directory, so no pooled connection keeps a file in use. Fields and S build the
 * native inputs, and Rows, Str and Find read the outputs back. Each row is a vector of wstring in
 * the order of the requested fields, and a map row is searched by key with FindLowerBound.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using ACADSideMenu;
using Microsoft.Data.Sqlite;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    // Plays the native modules that reach the side menu through GARLETORHelper's Module1.
    public unsafe class HelperTests : IDisposable
    {
        private readonly string dir = Directory.CreateTempSubdirectory().FullName;

        public HelperTests()
        {
            // Reads Host.Db only for the side effect of setting up the host before MainClass is
            // configured.
            _ = Host.Db;
            MainClass.MidDataFile = Path.Combine(dir, "mid.db");
            MainClass.PipeVsectionFile = Path.Combine(dir, "pipe.db");
            MainClass.DwgLibraryFolder = Path.Combine(dir, "lib");
            // Two rows, one with a fractional size, so that reals come back as text like 90.5.
            Sql(MainClass.MidDataFile, "CREATE TABLE m(name TEXT, size REAL); INSERT INTO m VALUES('PE', 110), ('PVC', 90.5)");
            Sql(MainClass.PipeVsectionFile, "CREATE TABLE v(id INTEGER, kind TEXT, depth REAL)");
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MidDataQueryGivesTheNamedFieldsOfEveryRow()
        {
            std.vector_wchar_ptr f = Fields("size", "name");
            std.vector_vector_wstring rows = default;
            // Values come back in the order asked for, size before name, not in the table's column
            // order.
            Module1.MIDDATA_ExecuteVariantArray(S("SELECT * FROM m ORDER BY name"), &f, &rows);
            Assert.Equal(new[] { new[] { "110", "PE" }, new[] { "90.5", "PVC" } }, Rows(&rows));
        }

        [Fact]
        public void AFieldTheRowsLackGivesAnEmptyValue()
        {
            std.vector_wchar_ptr f = Fields("name", "colour");
            std.vector_vector_wstring rows = default;
            // colour is not a column of the result, so its slot holds an empty string and each row
            // still has one value per requested field.
            Module1.MIDDATA_ExecuteVariantArray(S("SELECT name FROM m WHERE size > 100"), &f, &rows);
            Assert.Equal(new[] { new[] { "PE", "" } }, Rows(&rows));
        }

        [Fact]
        public void PipeSectionRowsGoInAndComeBackAsArraysAndMaps()
        {
            // PIPEV_Insert returns the number of rows the statement changed, here 2.
            Assert.Equal(2, Module1.PIPEV_Insert(S("INSERT INTO v VALUES(7, 'branch', 1.2), (8, 'main', 0.8)")));
            std.vector_wchar_ptr f = Fields("kind", "id", "depth");
            std.vector_vector_wstring rows = default;
            Module1.PIPEV_ExecuteVariantArray(S("SELECT * FROM v WHERE id = 8"), &f, &rows);
            Assert.Equal(new[] { new[] { "main", "8", "0.8" } }, Rows(&rows));

            std.vector_map_wstring_wstring maps = default;
            Module1.PIPEV_ExecuteVariantMap(S("SELECT * FROM v ORDER BY id"), &f, &maps);
            // The length of the map vector is its element count: two rows.
            Assert.Equal(2, maps.last - maps.first);
            // Map rows are searched by key, so the order of fields within a row does not matter.
            Assert.Equal(new[] { "branch", "7", "1.2" }, Find(maps.first, "kind", "id", "depth"));
            Assert.Equal(new[] { "main", "8", "0.8" }, Find(maps.first + 1, "kind", "id", "depth"));
        }

        [Fact]
        public void DwgLibraryChecksFindTheLibraryAndItsBlocks()
        {
            // A library is a folder under DwgLibraryFolder, and a block is a .dwg file in it,
            // named without the extension.
            Directory.CreateDirectory(Path.Combine(dir, "lib", "Poles"));
            File.WriteAllText(Path.Combine(dir, "lib", "Poles", "pole.dwg"), "");
            Assert.True(Module1.DWGLIB_IsLibraryExist(S("Poles")));
            Assert.True(Module1.DWGLIB_IsBlockExist(S("Poles"), S("pole")));
            Assert.False(Module1.DWGLIB_IsBlockExist(S("Poles"), S("stay")));
        }

        [Fact]
        public void ALibraryThatIsNotThereHasNoBlocks()
        {
            // With no such folder, a block check is false as well.
            Assert.False(Module1.DWGLIB_IsLibraryExist(S("Cables")));
            Assert.False(Module1.DWGLIB_IsBlockExist(S("Cables"), S("pole")));
        }

        [Fact]
        public void WebLinkAndInfoFormReachTheSideMenu()
        {
            MainClass.WebAddress = "http://garletor.test/unit";
            TextWriter old = Console.Out;
            var o = new StringWriter();
            Console.SetOut(o);
            try
            {
                // Link2Web builds the query from its four arguments, escaping the space in the
                // unit name as %20. The info form writes its own line. Both reach the captured
                // console, so the whole output can be compared at once.
                Module1.Link2Web(S("G-1"), S("Unit A"), S("U01"), 20261210);
                Module1.GARLETOR_ShowGARLETORInfoForm();
            }
            finally
            {
                // Restoring Console.Out in finally keeps other tests' output away from this
                // writer.
                Console.SetOut(old);
            }
            // Carriage returns are stripped so the comparison holds with either newline style.
            Assert.Equal("http://garletor.test/unit?gid=G-1&ub=Unit%20A&uc=U01&md=20261210\nGARLETOR\n", o.ToString().Replace("\r", ""));
        }

        private static void Sql(string file, string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                new SqliteCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Copies the string to unmanaged memory as null-terminated UTF-16, the form a wchar_t*
        /// takes.
        /// </summary>
        private static char* S(string s) => (char*)Marshal.StringToHGlobalUni(s);

        private static std.vector_wchar_ptr Fields(params string[] names)
        {
            // The array is sized exactly, so last and end both sit one past the final pointer: a
            // full vector with no spare capacity.
            char** p = (char**)NativeMemory.Alloc((nuint)(names.Length * sizeof(char*)));
            for (int i = 0; i < names.Length; i++)
                p[i] = S(names[i]);
            return new std.vector_wchar_ptr { first = p, last = p + names.Length, end = p + names.Length };
        }

        /// <summary>
        /// Reads exactly size characters, so no terminator is needed.
        /// </summary>
        private static string Str(std.wstring* s) => new string(s->ptr, 0, (int)s->size);

        private static string[][] Rows(std.vector_vector_wstring* ra)
        {
            var rows = new List<string[]>();
            // Walks from first up to last, as a std::vector is traversed: row by row, then value
            // by value.
            for (std.vector_wstring* r = ra->first; r < ra->last; r++)
            {
                var values = new List<string>();
                for (std.wstring* s = r->first; s < r->last; s++)
                    values.Add(Str(s));
                rows.Add(values.ToArray());
            }
            return rows.ToArray();
        }

        private static string[] Find(std.map_wstring_wstring* map, params string[] fields)
        {
            var values = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                // The key points at a new unmanaged copy and carries its length so FindLowerBound
                // can compare it with node keys. Each field asked for exists, so the node it
                // returns is the match, and that node holds the value.
                std.wstring key = new std.wstring { ptr = S(fields[i]), size = (ulong)fields[i].Length };
                values[i] = Str(&Module1.FindLowerBound((std.map_tree*)map, (std.map_key*)&key)->value);
            }
            return values;
        }
    }
}

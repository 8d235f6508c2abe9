/*
 * Test helpers that write rows into two tables through MySqlConnector, point the module's globals
 * at that database, drive the form with a button click and read results back from the module's
 * shared gdtbMain table. Exec opens a new connection for each statement and binds arguments by
 * position, with the first as @p0 and the next as @p1.
 */
using System;
using System.Data;
using MySqlConnector;
using Xunit;

// The module's globals are shared: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MK2162A.Tests
{
    /// <summary>
    /// Loads rows into the database that db/start.sh sets up and runs 実行 on the form for the
    /// business date 2026-12-01.
    /// </summary>
    internal static class TestDb
    {
        /// <summary>
        /// Written as yyyyMMdd, so it is the same day Run puts in both date pickers.
        /// </summary>
        internal const int Day = 20261201;
        private const string Connect = "Server=127.0.0.1;Port=3306;Database=mk2162a;User ID=mk2162a;Password=mk2162a";
        /// <summary>
        /// Raised before each ZkOf insert, so the rows get 1, 2, 3 and so on. Clear does not reset
        /// it, so the count keeps rising across tests in one run.
        /// </summary>
        private static int intDenp;

        internal static void Exec(string strSql, params object[] values)
        {
            using (MySqlConnection cn = new MySqlConnection(Connect))
            using (MySqlCommand cmd = new MySqlCommand(strSql, cn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // A null argument is stored as SQL NULL through DBNull.Value.
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        internal static void Clear()
        {
            // Deletes every row of both tables, whatever the company or date.
            Exec("DELETE FROM URTZK");
            Exec("DELETE FROM URTZM");
        }

        /// <summary>A journal row of company 1 on Day; data are DATA1, DATA2, …</summary>
        internal static void Zk(int tenpo, int regno, int itemkubn, params decimal[] data)
        {
            ZkOf(1, Day, 0, tenpo, regno, itemkubn, data);
        }

        internal static void ZkOf(int kaisya, int uridate, int deldate, int tenpo, int regno, int itemkubn, params decimal[] data)
        {
            string strCols = "", strVals = "";
            // The first seven slots match the fixed column list and bind @p0 to @p6. Data values
            // follow from @p7.
            object[] values = new object[7 + data.Length];
            new object[] { kaisya, tenpo, regno, uridate, ++intDenp, itemkubn, deldate }.CopyTo(values, 0);
            for (int i = 0; i < data.Length; i++)
            {
                // For data {100, 5} this builds ",DATA1,DATA2" and ",@p7,@p8", and values has 9
                // slots.
                strCols += ",DATA" + (i + 1);
                strVals += ",@p" + (i + 7);
                values[i + 7] = data[i];
            }
            Exec("INSERT INTO URTZK (KAISYA,TENPO,REGNO,URIDATE,DENP,ITEMKUBN,DELDATE" + strCols + ") VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6" + strVals + ")", values);
        }

        /// <summary>A discount row.</summary>
        internal static void Zm(int uridate, int deldate, int tenpo, int regno, int kubn, int mkubn, int nkubn, decimal? nebks, decimal? skeianbn)
        {
            // The company is fixed at 1 in the SQL. deldate is passed last, so it binds @p8.
            Exec("INSERT INTO URTZM (KAISYA,TENPO,REGNO,URIDATE,KUBN,MKUBN,NKUBN,NEBKS,SKEIANBN,DELDATE) VALUES (1,@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                tenpo, regno, uridate, kubn, mkubn, nkubn, nebks, skeianbn, deldate);
        }

        /// <summary>Shows the form, sets the date range and levels and clicks 実行.</summary>
        internal static mFrmMK2162A Run(bool blnRegno = true, bool blnTenpo = true, bool blnAll = true)
        {
            ModMK2162A_Main.gintIni会社 = 1;
            ModMK2162A_Main.gstrIniConnect = Connect;
            mFrmMK2162A frm = new mFrmMK2162A();
            frm.Show();
            frm.dtp営業日From.Value = new DateTime(2026, 12, 1);
            frm.dtp営業日To.Value = new DateTime(2026, 12, 1);
            frm.chkレジ別.Checked = blnRegno;
            frm.chk店舗計.Checked = blnTenpo;
            frm.chk全店計.Checked = blnAll;
            // Show comes first because PerformClick raises Click only when the button can be
            // selected, which needs a visible form.
            frm.btn実行.PerformClick();
            return frm;
        }

        /// <summary>The gdtbMain row of a key; it must exist.</summary>
        internal static DataRow Row(int tenpo, int regno)
        {
            // Find looks up by the table's primary key, in key order. It returns null when no row
            // matches, and the assert then fails the test.
            DataRow row = ModMK2162A_Main.gdtbMain.Rows.Find(new object[] { tenpo, regno });
            Assert.NotNull(row);
            return row;
        }

        internal static decimal Dec(DataRow row, string strColumn)
        {
            // A NULL cell throws instead of reading as 0.
            return Convert.ToDecimal(row[strColumn]);
        }
    }
}

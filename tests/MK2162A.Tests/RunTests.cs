/*
 * Runs against empty tables and checks that gdtbMain is still built with its (TENPO, REGNO) key
 * and a column from each group. It must also hold no rows and be the very object bound to the
 * form's grid.
 */
using System.Data;
using Xunit;

namespace MK2162A.Tests
{
    public class RunTests
    {
        [Fact]
        public void EmptyTablesGiveAKeyedTableWithEveryColumnGroupAndNoRows()
        {
            TestDb.Clear();
            // The using block disposes the form after the checks.
            using (mFrmMK2162A frm = TestDb.Run())
            {
                DataTable dtb = ModMK2162A_Main.gdtbMain;
                Assert.Equal(new[] { "TENPO", "REGNO" }, System.Array.ConvertAll(dtb.PrimaryKey, c => c.ColumnName));
                foreach (string strColumn in new[] { "URI_TOTAL_URI_KAI", "URI_NEBIK_9_KIN", "URI_SNEBIK_9_KIN", "URI_VAT_KIN", "TEN_10_KIN", "ZAI_291_KIN",
                    "NYK_10_KIN", "SYK_10_KIN", "VAT_N_TAXABLE_URIS", "PDC_A_TANKA1", "PNT_ADJUSTMENT" })
                {
                    Assert.True(dtb.Columns.Contains(strColumn), strColumn);
                }
                Assert.Empty(dtb.Rows);
                Assert.Same(dtb, frm.dgv集計.DataSource);
                Assert.Equal(0, frm.dgv集計.Rows.Count);
            }
        }
    }
}

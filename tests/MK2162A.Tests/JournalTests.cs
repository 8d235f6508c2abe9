/*
 * Exercises the Zk journal totals end to end. Each test clears the tables, adds rows, calls
 * TestDb.Run and reads gdtbMain rows by (TENPO, REGNO), where REGNO 9999 is a store total and
 * (99999, 9999) is the all-store total. The cases cover counts and sums per code, the derived PDC
 * unit prices, sign rules for paired codes, the day's tax counted only once, and a level whose
 * check box is off.
 */
using System.Data;
using Xunit;
using static MK2162A.Tests.TestDb;

namespace MK2162A.Tests
{
    public class JournalTests
    {
        [Fact]
        public void JournalRowsAreTotalledPerRegisterStoreAndAllStores()
        {
            Clear();
            Zk(1, 1, 1, 0, 0, 1000);
            Zk(1, 1, 1, 0, 0, 500);
            // A negative return is expected to give URI_HENPIN_KAI -1 and URI_HENPIN_KIN -200.
            Zk(1, 1, 2, 0, 0, -200);
            Zk(1, 1, 30, 5000);
            // Code 60 with 4 customers and 10 items gives PDC_URI 1000. So PDC_K_TANKA is 1000/4 =
            // 250 and PDC_A_TANKA is 1000/10 = 100, and both also appear in the 0 group.
            Zk(1, 1, 60, 4, 10, 1100, 0, 0, 0, 0, 0, 0, 90, 10);
            Zk(1, 2, 1, 0, 0, 300);
            // Code 61 feeds the 1 group. Store 1 gets PDC_URI1 500, PDC_KOSU 10+3 = 13 and
            // PDC_KYAKU 4+2 = 6, so its PDC_A_TANKA is 1500/13.
            Zk(1, 2, 61, 2, 3, 550, 0, 0, 0, 0, 0, 0, 40, 10);
            Zk(2, 1, 1, 0, 0, 700);
            Zk(2, 1, 30, 1000);
            // Outside the date range, deleted, another company: not counted.
            ZkOf(1, 20261130, 0, 1, 1, 1, 0, 0, 9000);
            ZkOf(1, Day, 20261202, 1, 1, 1, 0, 0, 8000);
            ZkOf(2, Day, 0, 1, 1, 1, 0, 0, 7000);

            using (TestDb.Run())
            {
                // Three registers, two stores and the all-store row.
                Assert.Equal(6, ModMK2162A_Main.gdtbMain.Rows.Count);

                DataRow reg = Row(1, 1);
                Assert.Equal(2m, Dec(reg, "URI_TOTAL_URI_KAI"));
                Assert.Equal(1500m, Dec(reg, "URI_TOTAL_URI_KIN"));
                Assert.Equal(-1m, Dec(reg, "URI_HENPIN_KAI"));
                Assert.Equal(-200m, Dec(reg, "URI_HENPIN_KIN"));
                Assert.Equal(1m, Dec(reg, "NYK_1_KAI"));
                Assert.Equal(5000m, Dec(reg, "NYK_1_KIN"));
                Assert.Equal(1000m, Dec(reg, "PDC_URI"));
                Assert.Equal(250m, Dec(reg, "PDC_K_TANKA"));
                Assert.Equal(100m, Dec(reg, "PDC_A_TANKA"));
                Assert.Equal(1000m, Dec(reg, "PDC_URI0"));
                Assert.Equal(100m, Dec(reg, "PDC_A_TANKA0"));
                Assert.Equal(0m, Dec(reg, "PDC_URI1"));
                Assert.Equal(0m, Dec(reg, "PDC_K_TANKA1"));

                DataRow store = Row(1, 9999);
                Assert.Equal(3m, Dec(store, "URI_TOTAL_URI_KAI"));
                Assert.Equal(1800m, Dec(store, "URI_TOTAL_URI_KIN"));
                Assert.Equal(-200m, Dec(store, "URI_HENPIN_KIN"));
                Assert.Equal(5000m, Dec(store, "NYK_1_KIN"));
                Assert.Equal(1500m, Dec(store, "PDC_URI"));
                Assert.Equal(13m, Dec(store, "PDC_KOSU"));
                Assert.Equal(6m, Dec(store, "PDC_KYAKU"));
                Assert.Equal(250m, Dec(store, "PDC_K_TANKA"));
                Assert.Equal(1500m / 13m, Dec(store, "PDC_A_TANKA"));
                Assert.Equal(250m, Dec(store, "PDC_K_TANKA0"));
                Assert.Equal(500m, Dec(store, "PDC_URI1"));
                Assert.Equal(500m / 3m, Dec(store, "PDC_A_TANKA1"));

                DataRow all = Row(99999, 9999);
                // The count is 4 = 2+1+1 sale rows and the sum is 2500 = 1500+300+700. PDC_URI
                // stays 1500 because store 2 has no code 60 or 61 rows.
                Assert.Equal(4m, Dec(all, "URI_TOTAL_URI_KAI"));
                Assert.Equal(2500m, Dec(all, "URI_TOTAL_URI_KIN"));
                Assert.Equal(-1m, Dec(all, "URI_HENPIN_KAI"));
                Assert.Equal(2m, Dec(all, "NYK_1_KAI"));
                Assert.Equal(6000m, Dec(all, "NYK_1_KIN"));
                Assert.Equal(1500m, Dec(all, "PDC_URI"));
                Assert.Equal(1500m / 6m, Dec(all, "PDC_K_TANKA"));
                Assert.Equal(700m, Dec(Row(2, 9999), "URI_TOTAL_URI_KIN"));
            }
        }

        [Fact]
        public void PairSignsMismatchedDiscountNumbersAndZeroDivisors()
        {
            Clear();
            Zk(1, 1, 10, -50);
            // Codes 11 and 12 both fill TEN_2 but count +1 and -1. So store 1 nets TEN_2_KAI 0,
            // while TEN_2_KIN sums to 40.
            Zk(1, 2, 11, 20);
            Zk(1, 3, 12, 20);
            // Code 16 lands in TEN_4 with a count of 1 despite its negative amount.
            Zk(1, 4, 16, -10);
            // Code 5 counts discount number 2 only; the second row, number 3, adds nothing.
            Zk(1, 5, 5, 0, 0, 0, 0, 2, 70);
            Zk(1, 5, 5, 0, 0, 0, 0, 3, 100);
            // No customers and no items: the unit prices stay 0.
            Zk(1, 6, 60, 0, 0, 100);

            using (TestDb.Run())
            {
                Assert.Equal(1m, Dec(Row(1, 1), "TEN_1_KAI"));
                Assert.Equal(-50m, Dec(Row(1, 1), "TEN_1_KIN"));
                Assert.Equal(1m, Dec(Row(1, 2), "TEN_2_KAI"));
                Assert.Equal(-1m, Dec(Row(1, 3), "TEN_2_KAI"));
                Assert.Equal(20m, Dec(Row(1, 3), "TEN_2_KIN"));
                Assert.Equal(1m, Dec(Row(1, 4), "TEN_4_KAI"));
                Assert.Equal(0m, Dec(Row(1, 9999), "TEN_2_KAI"));
                Assert.Equal(40m, Dec(Row(1, 9999), "TEN_2_KIN"));

                DataRow reg = Row(1, 5);
                Assert.Equal(1m, Dec(reg, "URI_SNEBIK_2_KAI"));
                Assert.Equal(70m, Dec(reg, "URI_SNEBIK_2_KIN"));
                Assert.Equal(0m, Dec(reg, "URI_SNEBIK_3_KIN"));

                Assert.Equal(100m, Dec(Row(1, 6), "PDC_URI0"));
                Assert.Equal(0m, Dec(Row(1, 6), "PDC_K_TANKA0"));
                // Decimal division by zero throws, so these expected 0s require Run to skip a zero
                // divisor rather than divide.
                Assert.Equal(0m, Dec(Row(1, 6), "PDC_A_TANKA"));
            }
        }

        [Fact]
        public void TheDaysSalesTaxIsCountedOnceWhenCodes3And50BothCarryIt()
        {
            Clear();
            Zk(1, 1, 1, 0, 0, 1100);
            // Codes 3 and 50 both carry tax data; each level expects 100, not 200.
            Zk(1, 1, 3, 0, 0, 0, 0, 0, 0, 0, 0, 0, 90, 10);
            Zk(1, 1, 50, 0, 0, 1100, 0, 0, 0, 0, 0, 0, 90, 10);

            using (TestDb.Run())
            {
                foreach (DataRow row in new[] { Row(1, 1), Row(1, 9999), Row(99999, 9999) })
                {
                    Assert.Equal(100m, Dec(row, "URI_VAT_KIN"));
                    Assert.Equal(100m, Dec(row, "VAT_T_TAXABLE_TAX"));
                }
            }
        }

        [Fact]
        public void ALevelWhoseCheckBoxIsOffGetsNoRow()
        {
            Clear();
            Zk(1, 1, 1, 0, 0, 1000);

            // With store totals off there is no (1, 9999) row, yet the all-store row still gets
            // 1000, so it does not depend on store rows existing.
            using (TestDb.Run(blnTenpo: false))
            {
                Assert.Equal(1000m, Dec(Row(1, 1), "URI_TOTAL_URI_KIN"));
                Assert.Equal(1000m, Dec(Row(99999, 9999), "URI_TOTAL_URI_KIN"));
                Assert.Null(ModMK2162A_Main.gdtbMain.Rows.Find(new object[] { 1, 9999 }));
                Assert.Equal(2, ModMK2162A_Main.gdtbMain.Rows.Count);
            }
        }
    }
}

/*
 * Checks how discount rows added with Zm are summed by type into URI_NEBIK columns at three
 * levels: register (TENPO, REGNO), store (REGNO 9999) and all stores (99999, 9999). It also checks
 * which rows are left out. Each amount is the first value less the second.
 */
using System.Data;
using Xunit;
using static MK2162A.Tests.TestDb;

namespace MK2162A.Tests
{
    public class DiscountTests
    {
        [Fact]
        public void DiscountRowsAreTotalledByTypeUnderEachKey()
        {
            Clear();
            Zk(1, 1, 1, 0, 0, 1000);
            Zk(1, 1, 1, 0, 0, 500);
            Zk(1, 2, 1, 0, 0, 300);
            Zk(2, 1, 1, 0, 0, 700);
            // 500 less 120 gives the 380 expected for register 1/1. Store 1 adds the 50 from
            // register 1/2, for 430.
            Zm(Day, 0, 1, 1, 0, 0, 1, 500, 120);
            // MKUBN 1 is still counted. The null first value is expected to count as 0, which
            // gives -120.
            Zm(Day, 0, 1, 1, 0, 1, 2, null, 120);
            Zm(Day, 0, 1, 2, 0, 0, 1, 50, null);
            Zm(Day, 0, 1, 2, 0, 0, 7, 300, 0);
            // This row is in store 2 only, so NEBIK_9 is 0 in store 1 and 200 in the all-store
            // row.
            Zm(Day, 0, 2, 1, 0, 0, 9, 200, 0);
            // Type 6, KUBN 90, MKUBN 2, deleted, outside the date range: not counted.
            Zm(Day, 0, 1, 1, 0, 0, 6, 1000, 0);
            Zm(Day, 0, 1, 1, 90, 0, 1, 1000, 0);
            Zm(Day, 0, 1, 1, 0, 2, 1, 1000, 0);
            Zm(Day, 20261202, 1, 1, 0, 0, 1, 1000, 0);
            Zm(20261130, 0, 1, 1, 0, 0, 1, 1000, 0);

            using (TestDb.Run())
            {
                DataRow reg = Row(1, 1);
                Assert.Equal(1m, Dec(reg, "URI_NEBIK_1_KAI"));
                Assert.Equal(380m, Dec(reg, "URI_NEBIK_1_KIN"));
                Assert.Equal(1m, Dec(reg, "URI_NEBIK_2_KAI"));
                Assert.Equal(-120m, Dec(reg, "URI_NEBIK_2_KIN"));
                Assert.Equal(0m, Dec(reg, "URI_NEBIK_7_KAI"));

                DataRow store = Row(1, 9999);
                Assert.Equal(2m, Dec(store, "URI_NEBIK_1_KAI"));
                Assert.Equal(430m, Dec(store, "URI_NEBIK_1_KIN"));
                Assert.Equal(-120m, Dec(store, "URI_NEBIK_2_KIN"));
                Assert.Equal(1m, Dec(store, "URI_NEBIK_7_KAI"));
                Assert.Equal(300m, Dec(store, "URI_NEBIK_7_KIN"));
                Assert.Equal(0m, Dec(store, "URI_NEBIK_9_KIN"));

                DataRow all = Row(99999, 9999);
                Assert.Equal(2m, Dec(all, "URI_NEBIK_1_KAI"));
                Assert.Equal(430m, Dec(all, "URI_NEBIK_1_KIN"));
                Assert.Equal(1m, Dec(all, "URI_NEBIK_2_KAI"));
                Assert.Equal(300m, Dec(all, "URI_NEBIK_7_KIN"));
                Assert.Equal(1m, Dec(all, "URI_NEBIK_9_KAI"));
                Assert.Equal(200m, Dec(all, "URI_NEBIK_9_KIN"));
            }
        }
    }
}

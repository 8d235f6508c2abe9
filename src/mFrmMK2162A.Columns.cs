/*
 * Builds the column layout of the shared table ModMK2162A_Main.gdtbMain, which is reached through
 * its type name. Each public method appends one block of numeric columns to that single table and
 * gives every new column a default of 0. Columns are appended in call order, so the order in which
 * callers run these methods fixes each column's ordinal position. Every column name must be unique
 * in the table, so each method can run only once against a given table instance, and gdtbMain must
 * already hold a table before any of them is called.
 */
namespace MK2162A
{
    partial class mFrmMK2162A : System.Windows.Forms.Form
    {

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙ生成 取引先別明細集計用部分

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙ純売上
        /// <summary>
        /// Appends 38 columns: two TOTAL columns, two HENPIN columns, sixteen NEBIK columns,
        /// sixteen SNEBIK columns, then URI_J_URI_KIN and URI_VAT_KIN. If the table already has N
        /// columns, URI_TOTAL_URI_KAI gets ordinal N and URI_VAT_KIN gets N+37. Calling it a second
        /// time on the same table fails on the first Add, because the DataTable rejects a duplicate
        /// column name and throws before any later column is touched.
        /// </summary>
        public void subﾃﾞｰﾀﾃｰﾌﾞﾙ純売上()
        {
            // Each column is added first and then looked up by the same name to set DefaultValue.
            // The lookup succeeds only because the Add has already run, so the two lines of each
            // pair must stay in this order.
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_TOTAL_URI_KAI", typeof(System.Decimal));
            // The int literal 0 becomes the column default, and new rows from NewRow start at zero
            // rather than DBNull, so later code can add to these cells without null checks. The
            // default is set after the Add, so it covers rows created from now on; call these
            // methods before rows exist if every row must start at zero.
            ModMK2162A_Main.gdtbMain.Columns["URI_TOTAL_URI_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_TOTAL_URI_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_TOTAL_URI_KIN"].DefaultValue = 0;

            // The HENPIN block follows the same _KAI and _KIN pairing as the TOTAL block, with
            // both columns typed Decimal.
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_HENPIN_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_HENPIN_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_HENPIN_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_HENPIN_KIN"].DefaultValue = 0;

            // The NEBIK series uses indexes 1 to 5 and 7 to 9 and has no 6, giving eight pairs and
            // sixteen columns. Code that builds these names from a loop index must use exactly
            // these suffixes. A generated name such as URI_NEBIK_6_KAI is not in the table, and
            // reading it by name throws.
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_1_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_1_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_1_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_1_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_2_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_2_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_2_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_2_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_3_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_3_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_3_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_3_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_4_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_4_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_4_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_4_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_5_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_5_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_5_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_5_KIN"].DefaultValue = 0;
            // From here the NEBIK index jumps to 7. Anything that relies on these being
            // consecutive columns must account for the skipped index when counting from
            // URI_NEBIK_1_KAI.
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_7_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_7_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_7_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_7_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_8_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_8_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_8_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_8_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_9_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_9_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_NEBIK_9_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_NEBIK_9_KIN"].DefaultValue = 0;

            // The SNEBIK series mirrors the NEBIK indexes exactly, 1 to 5 and 7 to 9. URI_NEBIK_n
            // and URI_SNEBIK_n therefore exist for the same eight values of n, and a shared index
            // list can address both.
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_1_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_1_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_1_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_1_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_2_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_2_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_2_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_2_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_3_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_3_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_3_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_3_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_4_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_4_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_4_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_4_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_5_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_5_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_5_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_5_KIN"].DefaultValue = 0;
            // As in the NEBIK block, the SNEBIK index moves straight from 5 to 7.
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_7_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_7_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_7_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_7_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_8_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_8_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_8_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_8_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_9_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_9_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_SNEBIK_9_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_SNEBIK_9_KIN"].DefaultValue = 0;

            // This single column and URI_VAT_KIN below have only a _KIN form, with no _KAI
            // partner. Code that walks the block in _KAI/_KIN pairs must stop before these two.
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_J_URI_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_J_URI_KIN"].DefaultValue = 0;

            // URI_VAT_KIN is the last column this method adds. Its ordinal is the column count
            // before the call plus 37.
            ModMK2162A_Main.gdtbMain.Columns.Add("URI_VAT_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["URI_VAT_KIN"].DefaultValue = 0;

        }
        #endregion

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙﾃﾝﾀﾞｰ
        /// <summary>
        /// Appends 20 Decimal columns for indexes 1 through 10, each as a TEN_n_KAI and TEN_n_KIN
        /// pair, all defaulting to zero. Unlike the NEBIK series, the indexes here are consecutive
        /// with no gaps, so a loop from 1 to 10 can build every name. For example, n = 10 yields
        /// TEN_10_KAI and TEN_10_KIN, both added below.
        /// </summary>
        public void subﾃﾞｰﾀﾃｰﾌﾞﾙﾃﾝﾀﾞｰ()
        {
            // Within this method each index adds its _KAI column before its _KIN column. If the
            // method starts at ordinal M, TEN_n_KAI lands at M + 2(n−1) and TEN_n_KIN at M +
            // 2(n−1) + 1. For n = 3, those are M+4 and M+5.
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_1_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_1_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_1_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_1_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_2_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_2_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_2_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_2_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_3_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_3_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_3_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_3_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_4_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_4_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_4_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_4_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_5_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_5_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_5_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_5_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_6_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_6_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_6_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_6_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_7_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_7_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_7_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_7_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_8_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_8_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_8_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_8_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_9_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_9_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_9_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_9_KIN"].DefaultValue = 0;
            // Index 10 is the highest this method creates, so any code reading TEN columns by a
            // computed index must keep it between 1 and 10.
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_10_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_10_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("TEN_10_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["TEN_10_KIN"].DefaultValue = 0;
        }
        #endregion

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙ在高
        /// <summary>
        /// Appends seven columns. ZAI_S_KAI is typed int and the remaining six are Decimal. The
        /// suffixes G, J, K, KF, 30 and 291 follow no numeric sequence, so these columns can only
        /// be addressed by their literal names.
        /// </summary>
        public void subﾃﾞｰﾀﾃｰﾌﾞﾙ在高()
        {
            // This is the only column in the class created as int rather than Decimal. Reading it
            // requires an int cast, and assigning a Decimal value to it depends on DataTable
            // conversion rather than a direct store. Its 0 default matches the column type without
            // conversion.
            ModMK2162A_Main.gdtbMain.Columns.Add("ZAI_S_KAI", typeof(int));
            ModMK2162A_Main.gdtbMain.Columns["ZAI_S_KAI"].DefaultValue = 0;
            // The default of 0 is converted to the Decimal column type when set, as with every
            // other Decimal column here.
            ModMK2162A_Main.gdtbMain.Columns.Add("ZAI_G_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["ZAI_G_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("ZAI_J_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["ZAI_J_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("ZAI_K_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["ZAI_K_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("ZAI_KF_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["ZAI_KF_KIN"].DefaultValue = 0;
            // ZAI_30_KIN and ZAI_291_KIN carry numbers in their names, but these numbers are fixed
            // parts of the names and not loop indexes.
            ModMK2162A_Main.gdtbMain.Columns.Add("ZAI_30_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["ZAI_30_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("ZAI_291_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["ZAI_291_KIN"].DefaultValue = 0;
        }
        #endregion

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙ入金
        /// <summary>
        /// Appends 20 Decimal columns, a NYK_n_KAI and NYK_n_KIN pair for each index from 1 to 10,
        /// all defaulting to zero. The layout matches the TEN and SYK blocks, with ten consecutive
        /// indexes and _KAI before _KIN. The same index loop can therefore address all three blocks
        /// by changing only the prefix.
        /// </summary>
        public void subﾃﾞｰﾀﾃｰﾌﾞﾙ入金()
        {
            // If this method runs right after the TEN block with no method in between, NYK_1_KAI
            // takes the ordinal immediately after TEN_10_KIN. The ordinal relationship holds only
            // under that call order.
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_1_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_1_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_1_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_1_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_2_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_2_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_2_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_2_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_3_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_3_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_3_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_3_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_4_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_4_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_4_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_4_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_5_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_5_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_5_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_5_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_6_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_6_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_6_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_6_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_7_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_7_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_7_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_7_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_8_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_8_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_8_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_8_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_9_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_9_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_9_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_9_KIN"].DefaultValue = 0;
            // Index 10 closes the series. A request for NYK_11_KAI has no matching column and
            // fails when looked up by name.
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_10_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_10_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("NYK_10_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["NYK_10_KIN"].DefaultValue = 0;
        }
        #endregion

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙ出金
        /// <summary>
        /// Appends 20 Decimal columns, a SYK_n_KAI and SYK_n_KIN pair for each index from 1 to 10,
        /// all defaulting to zero. The structure is identical to the NYK block, so any per-index
        /// logic written for one applies name for name to the other. For index 4, the pair is
        /// SYK_4_KAI and SYK_4_KIN.
        /// </summary>
        public void subﾃﾞｰﾀﾃｰﾌﾞﾙ出金()
        {
            // The zero default means a row gets 0 in every SYK column unless it is explicitly
            // assigned. A column left untouched therefore reads as 0 and sums cleanly with the
            // others.
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_1_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_1_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_1_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_1_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_2_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_2_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_2_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_2_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_3_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_3_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_3_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_3_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_4_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_4_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_4_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_4_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_5_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_5_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_5_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_5_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_6_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_6_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_6_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_6_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_7_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_7_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_7_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_7_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_8_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_8_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_8_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_8_KIN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_9_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_9_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_9_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_9_KIN"].DefaultValue = 0;
            // SYK_10_KIN, added below, is the last column of this method and the highest index in
            // the block.
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_10_KAI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_10_KAI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("SYK_10_KIN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["SYK_10_KIN"].DefaultValue = 0;
        }
        #endregion

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙ消費税計算
        /// <summary>
        /// Appends six Decimal columns in two groups of three, with a T prefix and an N prefix, and
        /// each group ends in URI, TAX and URIS. The groups use matching suffixes in the same
        /// order. The N group therefore sits three ordinals after the T group, so VAT_N_TAXABLE_TAX
        /// is at the ordinal of VAT_T_TAXABLE_TAX plus 3.
        /// </summary>
        public void subﾃﾞｰﾀﾃｰﾌﾞﾙ消費税計算()
        {
            // Within each group the order is URI, TAX, URIS, with URIS added after TAX even though
            // it shares the URI stem.
            ModMK2162A_Main.gdtbMain.Columns.Add("VAT_T_TAXABLE_URI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["VAT_T_TAXABLE_URI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("VAT_T_TAXABLE_TAX", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["VAT_T_TAXABLE_TAX"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("VAT_T_TAXABLE_URIS", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["VAT_T_TAXABLE_URIS"].DefaultValue = 0;
            // The N group repeats the T group's three suffixes unchanged, so a single suffix list
            // can address both by swapping the prefix.
            ModMK2162A_Main.gdtbMain.Columns.Add("VAT_N_TAXABLE_URI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["VAT_N_TAXABLE_URI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("VAT_N_TAXABLE_TAX", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["VAT_N_TAXABLE_TAX"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("VAT_N_TAXABLE_URIS", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["VAT_N_TAXABLE_URIS"].DefaultValue = 0;
        }
        #endregion

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙ生産性分析
        /// <summary>
        /// Appends fifteen Decimal columns in three sets of five: an unsuffixed set, a set ending
        /// in 0 and a set ending in 1. Each set has URI, KOSU, KYAKU, K_TANKA and A_TANKA in the
        /// same order. The column for a name and set is therefore found by appending "", "0" or "1"
        /// to the base name, for example PDC_K_TANKA plus "1" gives PDC_K_TANKA1.
        /// </summary>
        public void subﾃﾞｰﾀﾃｰﾌﾞﾙ生産性分析()
        {
            // The unsuffixed set comes first, so PDC_URI is this method's first ordinal and each
            // later set starts five ordinals further on.
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_URI", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_URI"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_KOSU", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_KOSU"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_KYAKU", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_KYAKU"].DefaultValue = 0;
            // Both _TANKA columns also default to 0. Rows where no value is assigned hold zero
            // here, not DBNull.
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_K_TANKA", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_K_TANKA"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_A_TANKA", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_A_TANKA"].DefaultValue = 0;

            // The set with suffix 0 starts five ordinals after PDC_URI, since the unsuffixed set
            // adds exactly five columns.
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_URI0", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_URI0"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_KOSU0", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_KOSU0"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_KYAKU0", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_KYAKU0"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_K_TANKA0", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_K_TANKA0"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_A_TANKA0", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_A_TANKA0"].DefaultValue = 0;

            // The set with suffix 1 starts ten ordinals after PDC_URI. PDC_A_TANKA1 is the
            // fifteenth and last column this method adds.
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_URI1", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_URI1"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_KOSU1", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_KOSU1"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_KYAKU1", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_KYAKU1"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_K_TANKA1", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_K_TANKA1"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PDC_A_TANKA1", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PDC_A_TANKA1"].DefaultValue = 0;

        }
        #endregion

        #region ﾃﾞｰﾀﾃｰﾌﾞﾙﾎﾟｲﾝﾄ分析
        /// <summary>
        /// Appends four Decimal columns, PNT_ISSUE, PNT_RETURN, PNT_ADD and PNT_ADJUSTMENT, each
        /// defaulting to zero. These names have no index or pairing, so they are read only by
        /// literal name. As with every other method here, a second call on the same table throws on
        /// the first duplicate name.
        /// </summary>
        public void subﾃﾞｰﾀﾃｰﾌﾞﾙﾎﾟｲﾝﾄ分析()
        {
            // Each of the four columns is added and then given its default, in the same
            // add-then-default order as the rest of the class.
            ModMK2162A_Main.gdtbMain.Columns.Add("PNT_ISSUE", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PNT_ISSUE"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PNT_RETURN", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PNT_RETURN"].DefaultValue = 0;
            ModMK2162A_Main.gdtbMain.Columns.Add("PNT_ADD", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PNT_ADD"].DefaultValue = 0;
            // PNT_ADJUSTMENT is the final column. If every method in this class runs once, the
            // table grows by 130 columns in total.
            ModMK2162A_Main.gdtbMain.Columns.Add("PNT_ADJUSTMENT", typeof(System.Decimal));
            ModMK2162A_Main.gdtbMain.Columns["PNT_ADJUSTMENT"].DefaultValue = 0;
        }
        #endregion

        #endregion

    }
}

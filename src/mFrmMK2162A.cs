/*
 * A Windows Forms screen that fills a store-and-register summary grid for one company and a chosen
 * range of business days. When the run button is clicked, it creates a shared table keyed by store
 * and register. It then builds and runs two MySQL queries in turn through the shared mstrSQL
 * buffer: detail rows from URTZK and discount rows from URTZM. Each detail row is handed on in
 * order, and the shared table is bound to the grid. Settings, the result table and the per-key
 * discount counters live in ModMK2162A_Main, and mintInitFlag decides when those counters are
 * zeroed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using MySqlConnector;

namespace MK2162A
{
    public partial class mFrmMK2162A : Form
    {
        #region 定数・変数

        /// <summary>
        /// Shared SQL buffer: each subMake_*_Sql method rebuilds it from empty, and fncGetDataTable
        /// runs whatever it holds, so a query must be built immediately before it is fetched.
        /// </summary>
        private string mstrSQL;
        // 明細（URTZK）の取得行
        private DataTable mdtbMeisai;
        // 値引（URTZM）の取得行
        private DataTable mdtbNebik;
        /// <summary>
        /// 0 means the discount counters in gItemData have not been zeroed for the current detail
        /// row. sub値引き取得 zeroes them and sets the flag to 1, so later calls for the same row add to
        /// the totals instead of restarting.
        /// </summary>
        private int mintInitFlag;

        #endregion

        public mFrmMK2162A()
        {
            InitializeComponent();
        }

        #region イベント

        /// <summary>
        /// 実行：集計テーブルを作り、明細と値引を取得して集計し、表示する
        /// </summary>
        private void btn実行_Click(object sender, EventArgs e)
        {
            // The three check box states are copied into module-level flags before any table work,
            // so code reading those flags sees this run's choices.
            ModMK2162A_Main.gblnItemRegno = this.chkレジ別.Checked;
            ModMK2162A_Main.gblnItemTenpo = this.chk店舗計.Checked;
            ModMK2162A_Main.gblnAllTenpo = this.chk全店計.Checked;

            // A new table is created on every click, so totals from an earlier run are never mixed
            // into this one.
            ModMK2162A_Main.gdtbMain = new DataTable();
            ModMK2162A_Main.gdtbMain.Columns.Add("TENPO", typeof(int));
            ModMK2162A_Main.gdtbMain.Columns.Add("REGNO", typeof(int));
            // The composite key makes a (TENPO, REGNO) pair unique: adding a second row with the
            // same pair throws a constraint error, and rows can be looked up by the pair.
            ModMK2162A_Main.gdtbMain.PrimaryKey = new DataColumn[] { ModMK2162A_Main.gdtbMain.Columns["TENPO"], ModMK2162A_Main.gdtbMain.Columns["REGNO"] };
            // These eight calls run after the key columns exist and before any fetched row is
            // processed, so they act on the empty keyed table.
            this.subﾃﾞｰﾀﾃｰﾌﾞﾙ純売上();
            this.subﾃﾞｰﾀﾃｰﾌﾞﾙﾃﾝﾀﾞｰ();
            this.subﾃﾞｰﾀﾃｰﾌﾞﾙ在高();
            this.subﾃﾞｰﾀﾃｰﾌﾞﾙ入金();
            this.subﾃﾞｰﾀﾃｰﾌﾞﾙ出金();
            this.subﾃﾞｰﾀﾃｰﾌﾞﾙ消費税計算();
            this.subﾃﾞｰﾀﾃｰﾌﾞﾙ生産性分析();
            this.subﾃﾞｰﾀﾃｰﾌﾞﾙﾎﾟｲﾝﾄ分析();

            // Order matters: the detail query is built and fetched first. The discount query then
            // overwrites mstrSQL, so swapping these lines would fetch the wrong rows into
            // mdtbMeisai.
            this.subMake_Main_Sql();
            this.mdtbMeisai = this.fncGetDataTable();
            this.subMake_Nebik_Sql();
            this.mdtbNebik = this.fncGetDataTable();

            // Both result tables must be filled before this call, because per-row processing may
            // read mdtbNebik as well as mdtbMeisai.
            this.subdtbData_To_dtbMain_Syori();

            // The grid is bound only after processing, so it shows the finished table.
            this.dgv集計.DataSource = ModMK2162A_Main.gdtbMain;
        }

        #endregion

        #region 値の取得


        /// <summary>
        ///     Nebik_Sql
        /// </summary>
        /// <remarks></remarks>
        private void subMake_Nebik_Sql()
        {
            // Builds eight UNION ALL branches that differ only in the NKUBN value: 1, 2, 3, 4, 5,
            // 7, 8 and 9. Each branch appends the shared date range, so the range parameters
            // appear eight times and all take the same bound values.
            this.mstrSQL = "";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            // GNEBIK is the discount amount minus the SKEIANBN amount, with nulls read as 0. For
            // example, NEBKS 500 and SKEIANBN 100 give 400.
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            // Here the company code is written into the SQL text as a number, not referenced as
            // @KAISYA. The @KAISYA parameter is still added by fncGetDataTable but this query does
            // not use it.
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 1 ";
            this.subWhere＿共通();
            this.mstrSQL += " UNION ALL ";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 2 ";
            this.subWhere＿共通();
            this.mstrSQL += " UNION ALL ";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 3 ";
            this.subWhere＿共通();
            this.mstrSQL += " UNION ALL ";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 4 ";
            this.subWhere＿共通();
            this.mstrSQL += " UNION ALL ";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 5 ";
            this.subWhere＿共通();
            // The embedded line breaks only change the layout of the SQL text, not the result.
            this.mstrSQL += " UNION ALL \r\n";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 7 ";
            this.subWhere＿共通();
            this.mstrSQL += " UNION ALL \r\n";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 8 ";
            this.subWhere＿共通();
            this.mstrSQL += " UNION ALL \r\n";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 9 \r\n";
            this.subWhere＿共通();
            // The ORDER BY comes after the final branch, so it sorts the whole union by store,
            // register and discount kind.
            this.mstrSQL += " ORDER BY 1,2,3 ";
        }
        /// <summary>
        ///     Main_Sql（明細 URTZK の取得）
        /// </summary>
        private void subMake_Main_Sql()
        {
            // NVL turns null columns into 0 so later numeric conversions of these fields do not
            // meet DBNull. Rows come back sorted by store, register and slip number.
            this.mstrSQL = "";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.DENP,0) AS GDENP, ";
            this.mstrSQL += "       NVL(A.ITEMKUBN,0) AS GITEMKUBN, ";
            this.mstrSQL += "       NVL(A.DATA1,0) AS GDATA1, ";
            this.mstrSQL += "       NVL(A.DATA2,0) AS GDATA2, ";
            this.mstrSQL += "       NVL(A.DATA3,0) AS GDATA3, ";
            this.mstrSQL += "       NVL(A.DATA4,0) AS GDATA4, ";
            this.mstrSQL += "       NVL(A.DATA5,0) AS GDATA5, ";
            this.mstrSQL += "       NVL(A.DATA6,0) AS GDATA6, ";
            this.mstrSQL += "       NVL(A.DATA7,0) AS GDATA7, ";
            this.mstrSQL += "       NVL(A.DATA8,0) AS GDATA8, ";
            this.mstrSQL += "       NVL(A.DATA9,0) AS GDATA9, ";
            this.mstrSQL += "       NVL(A.DATA10,0) AS GDATA10, ";
            this.mstrSQL += "       NVL(A.DATA11,0) AS GDATA11, ";
            this.mstrSQL += "       NVL(A.DATA12,0) AS GDATA12, ";
            this.mstrSQL += "       NVL(A.DATA13,0) AS GDATA13 ";
            this.mstrSQL += " FROM  URTZK A ";
            // The company is bound through the @KAISYA parameter, which fncGetDataTable supplies.
            this.mstrSQL += " WHERE A.KAISYA = @KAISYA  AND A.DELDATE = 0 ";
            this.subWhere＿共通();
            this.mstrSQL += " ORDER BY 1,2,3 ";
        }

        /// <summary>
        ///     共通条件（営業日の範囲）
        /// </summary>
        private void subWhere＿共通()
        {
            // BETWEEN includes both ends, so sales on the From day and the To day are both
            // counted. The values are yyyymmdd integers bound by fncGetDataTable.
            this.mstrSQL += " AND A.URIDATE BETWEEN @URIDATE_FROM AND @URIDATE_TO ";
        }

        /// <summary>
        ///     mstrSQL を実行し、結果を返す（会社と営業日の範囲を yyyymmdd で渡す）
        /// </summary>
        private DataTable fncGetDataTable()
        {
            // A new table is returned on each call, so callers keep separate results even though
            // mstrSQL is reused.
            DataTable dtb = new DataTable();
            // Both objects are disposed when the block ends. Fill opens the connection itself and
            // closes it afterwards.
            using (MySqlConnection cn = new MySqlConnection(ModMK2162A_Main.gstrIniConnect))
            using (MySqlDataAdapter da = new MySqlDataAdapter(this.mstrSQL, cn))
            {
                DateTime datFrom = this.dtp営業日From.Value;
                DateTime datTo = this.dtp営業日To.Value;
                da.SelectCommand.Parameters.AddWithValue("@KAISYA", ModMK2162A_Main.gintIni会社);
                // Converts the picker date to an integer of the form yyyymmdd. For example, month
                // 3 and day 5 contribute 3*100 + 5 = 305 after the year times 10000, and the time
                // of day is dropped.
                da.SelectCommand.Parameters.AddWithValue("@URIDATE_FROM", datFrom.Year * 10000 + datFrom.Month * 100 + datFrom.Day);
                da.SelectCommand.Parameters.AddWithValue("@URIDATE_TO", datTo.Year * 10000 + datTo.Month * 100 + datTo.Day);
                // An empty result leaves a table with columns but no rows, which later loops
                // simply skip.
                da.Fill(dtb);
            }
            return dtb;
        }

        /// <summary>
        ///     値引取得：gItemData のキー（店舗・レジ、9999 は店舗計、99999 は全店計）に含まれる
        ///     mdtbNebik の値引を区分（GNKUBN）ごとに回数と金額で集計する
        /// </summary>
        private void sub値引き取得()
        {
            // All sixteen count and amount fields are cleared only on the first call for a row.
            // This relies on the caller setting mintInitFlag back to 0 before each new detail row.
            if (mintInitFlag == 0)
            {
                ModMK2162A_Main.gItemData.decUri_Nebik_1_Kai = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_1_Kin = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_2_Kai = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_2_Kin = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_3_Kai = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_3_Kin = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_4_Kai = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_4_Kin = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_5_Kai = 0;
                ModMK2162A_Main.gItemData.decUri_Nebik_5_Kin = 0;
                ModMK2162A_Main.gItemData.decUri_NEBIK_7_Kai = 0;
                ModMK2162A_Main.gItemData.decUri_NEBIK_7_Kin = 0;
                ModMK2162A_Main.gItemData.decUri_NEBIK_8_Kai = 0;
                ModMK2162A_Main.gItemData.decUri_NEBIK_8_Kin = 0;
                ModMK2162A_Main.gItemData.decUri_NEBIK_9_Kai = 0;
                ModMK2162A_Main.gItemData.decUri_NEBIK_9_Kin = 0;
                mintInitFlag = 1;
            }

            // Each call scans every discount row for the current key.
            foreach (DataRow dROW in this.mdtbNebik.Rows)
            {
                // With store 99999, every discount row is counted. Otherwise the store must match,
                // and the register must also match unless it is 9999. For example, key (3, 9999)
                // counts all registers of store 3, while (3, 2) counts only register 2 of store 3.
                if (ModMK2162A_Main.gItemData.intTENPO != 99999)
                {
                    if (Conversions.ToInteger(dROW["GTENPO"]) != ModMK2162A_Main.gItemData.intTENPO)
                    { continue; }
                    if (ModMK2162A_Main.gItemData.intRegno != 9999 && Conversions.ToInteger(dROW["GREGNO"]) != ModMK2162A_Main.gItemData.intRegno)
                    { continue; }
                }

                // Each matching row adds 1 to the kind's count and its GNEBIK to the kind's
                // amount, so a count of 2 with amounts 400 and 150 gives 550.
                decimal decNebik = Conversions.ToDecimal(dROW["GNEBIK"]);
                // Kind 6, or any value not listed, matches no case and is ignored. The query only
                // fetches kinds 1 to 5 and 7 to 9, so every fetched row lands in a case.
                switch (Conversions.ToInteger(dROW["GNKUBN"]))
                {
                    case 1:
                        ModMK2162A_Main.gItemData.decUri_Nebik_1_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Nebik_1_Kin += decNebik;
                        break;
                    case 2:
                        ModMK2162A_Main.gItemData.decUri_Nebik_2_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Nebik_2_Kin += decNebik;
                        break;
                    case 3:
                        ModMK2162A_Main.gItemData.decUri_Nebik_3_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Nebik_3_Kin += decNebik;
                        break;
                    case 4:
                        ModMK2162A_Main.gItemData.decUri_Nebik_4_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Nebik_4_Kin += decNebik;
                        break;
                    case 5:
                        ModMK2162A_Main.gItemData.decUri_Nebik_5_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Nebik_5_Kin += decNebik;
                        break;
                    case 7:
                        ModMK2162A_Main.gItemData.decUri_NEBIK_7_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_NEBIK_7_Kin += decNebik;
                        break;
                    case 8:
                        ModMK2162A_Main.gItemData.decUri_NEBIK_8_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_NEBIK_8_Kin += decNebik;
                        break;
                    case 9:
                        ModMK2162A_Main.gItemData.decUri_NEBIK_9_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_NEBIK_9_Kin += decNebik;
                        break;
                }
            }
        }

        /// <summary>
        /// Passes each fetched row in mdtbMeisai, in order, to subRowData_Syori; an empty table
        /// makes cntMax -1 and the loop does nothing.
        /// </summary>
        private void subdtbData_To_dtbMain_Syori()
        {

            int intIndex = 0;
            int cntMax = this.mdtbMeisai.Rows.Count - 1;
            for (intIndex = 0; intIndex <= cntMax; intIndex++)
            {
                // The flag is reset before every row so state from the previous row does not
                // carry over into subRowData_Syori.
                mintInitFlag = 0;
                subRowData_Syori(mdtbMeisai.Rows[intIndex]);
            }
        }
        #endregion
    }
}

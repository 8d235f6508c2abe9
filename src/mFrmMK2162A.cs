using System.Windows.Forms;

namespace MK2162A
{
    public partial class mFrmMK2162A : Form
    {
        #region 値の取得


        /// <summary>
        ///     Nebik_Sql
        /// </summary>
        /// <remarks></remarks>
        private void subMake_Nebik_Sql()
        {
            // Builds eight SELECTs over URTZM joined by UNION ALL, one per discount type NKUBN 1,
            // 2, 3, 4, 5, 7, 8 and 9; type 6 and any other value never appear in the result.
            this.mstrSQL = "";
            this.mstrSQL += " SELECT ";
            this.mstrSQL += "       NVL(A.TENPO,0) AS GTENPO, ";
            this.mstrSQL += "       NVL(A.REGNO,0) AS GREGNO, ";
            this.mstrSQL += "       NVL(A.NKUBN,0) AS GNKUBN, ";
            // GNEBIK is the discount amount net of SKEIANBN, with NULL taken as 0 on both sides;
            // NEBKS 500 and SKEIANBN 120 give 380, and NEBKS NULL with SKEIANBN 120 gives -120.
            this.mstrSQL += "       +NVL(A.NEBKS   ,0) ";
            this.mstrSQL += "       -NVL(A.SKEIANBN,0)  AS GNEBIK ";
            this.mstrSQL += " FROM  URTZM A ";
            // The company value is concatenated into the text rather than bound as a parameter.
            // Only undeleted rows (DELDATE = 0), KUBN below 90 and MKUBN 0 or 1 are kept, and
            // every branch must repeat these filters identically.
            this.mstrSQL += " WHERE A.KAISYA = " + ModMK2162A_Main.gintIni会社 + "  AND A.DELDATE = 0 ";
            this.mstrSQL += " AND A.KUBN < 90 ";
            this.mstrSQL += " AND A.MKUBN IN ( 0 , 1 ) ";
            this.mstrSQL += " AND A.NKUBN = 1 ";
            // Appends the shared conditions to the current branch; it must run before the next
            // UNION ALL so each branch carries its own copy.
            this.subWhere＿共通();
            // UNION ALL keeps duplicate rows, so identical amounts from separate records are not
            // collapsed before totalling.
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
            // The line breaks only affect how the text reads when logged; Oracle treats them as
            // whitespace.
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
            // Sorting by store, register and type lets rows arrive grouped for processing; the
            // ORDER BY applies to the whole union, not to the last branch.
            this.mstrSQL += " ORDER BY 1,2,3 ";
        }
        /// <summary>
        /// Passes each fetched row in mudtOutTable_1, in order, to subRowData_Syori; an empty table
        /// makes cntMax -1 and the loop does nothing.
        /// </summary>
        private void subdtbData_To_dtbMain_Syori()
        {

            int lngIndex = 0;
            int cntMax = this.mudtOutTable_1.Rows.Count - 1;
            for (lngIndex = 0; lngIndex <= cntMax; lngIndex++)
            {
                // Both flags are reset before every row so state from the previous row does not
                // carry over into subRowData_Syori.
                mintInitFlag = 0;
                this.mintInitFlag_Sub = 0;
                subRowData_Syori(mudtOutTable_1.Rows[lngIndex]);
            }
        }
        #endregion
    }
}

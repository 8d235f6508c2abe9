/*
 * Holds the program's shared state as static fields and starts it. Main fills the company code and
 * connection string from App.config, then runs the mFrmMK2162A form on the calling thread until it
 * closes. The result table gdtbMain, the row work area gItemData and the three level flags have no
 * initializers, so gdtbMain starts null and the flags start false until other code sets them.
 * Every reader sees the one shared copy of each field.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace MK2162A
{
    /// <summary>
    /// 共通モジュール（設定値・集計テーブル・作業領域）
    /// </summary>
    public static class ModMK2162A_Main
    {
        /// <summary>会社コード（App.config「会社」）</summary>
        public static int gintIni会社;
        /// <summary>接続文字列（App.config「MK2162A」）</summary>
        public static string gstrIniConnect;

        /// <summary>集計結果（主キー TENPO, REGNO）</summary>
        public static DataTable gdtbMain;
        /// <summary>取得行の作業領域</summary>
        public static typItemData gItemData;

        /// <summary>レジ別計を作る</summary>
        public static bool gblnItemRegno;
        /// <summary>店舗計（REGNO 9999）を作る</summary>
        public static bool gblnItemTenpo;
        /// <summary>全店計（TENPO 99999, REGNO 9999）を作る</summary>
        public static bool gblnAllTenpo;

        /// <summary>
        /// 取得行の作業領域
        /// </summary>
        public struct typItemData
        {
            /// <summary>
            /// Fields mostly come in _Kai/_Kin pairs under a numbered slot. Because this is a
            /// struct, assigning gItemData to a local copies every field, so changes made to that
            /// copy don't reach the shared work area.
            /// </summary>
            public int intTENPO, intRegno, intDenp, intZai_S_Kai;
            public decimal decUri_Total_Uri_Kai, decUri_Total_Uri_Kin, decUri_Henpin_Kai, decUri_Henpin_Kin, decUri_Vat_Kin;
            /// <summary>
            /// The discount slots run 1 to 5 and then 7 to 9, with no 6, for both Nebik and Snebik;
            /// DiscountTests expects a type 6 row to add nothing.
            /// </summary>
            public decimal decUri_Nebik_1_Kai, decUri_Nebik_1_Kin, decUri_Nebik_2_Kai, decUri_Nebik_2_Kin, decUri_Nebik_3_Kai, decUri_Nebik_3_Kin;
            public decimal decUri_Nebik_4_Kai, decUri_Nebik_4_Kin, decUri_Nebik_5_Kai, decUri_Nebik_5_Kin;
            public decimal decUri_NEBIK_7_Kai, decUri_NEBIK_7_Kin, decUri_NEBIK_8_Kai, decUri_NEBIK_8_Kin, decUri_NEBIK_9_Kai, decUri_NEBIK_9_Kin;
            public decimal decUri_Snebik_1_Kai, decUri_Snebik_1_Kin, decUri_Snebik_2_Kai, decUri_Snebik_2_Kin, decUri_Snebik_3_Kai, decUri_Snebik_3_Kin;
            public decimal decUri_Snebik_4_Kai, decUri_Snebik_4_Kin, decUri_Snebik_5_Kai, decUri_Snebik_5_Kin;
            public decimal decUri_SNEBIK_7_Kai, decUri_SNEBIK_7_Kin, decUri_SNEBIK_8_Kai, decUri_SNEBIK_8_Kin, decUri_SNEBIK_9_Kai, decUri_SNEBIK_9_Kin;
            public decimal decTen_1_Kai, decTen_1_Kin, decTen_2_Kai, decTen_2_Kin, decTen_3_Kai, decTen_3_Kin, decTen_4_Kai, decTen_4_Kin, decTen_5_Kai, decTen_5_Kin;
            public decimal decTen_6_Kai, decTen_6_Kin, decTen_7_Kai, decTen_7_Kin, decTen_8_Kai, decTen_8_Kin, decTen_9_Kai, decTen_9_Kin, decTen_10_Kai, decTen_10_Kin;
            public decimal decZai_J_Kin, decZai_K_Kin, decZai_KF_Kin, decZai_30_Kin, decZai_291_Kin;
            public decimal decNyk_1_Kai, decNyk_1_Kin, decNyk_2_Kai, decNyk_2_Kin, decNyk_3_Kai, decNyk_3_Kin, decNyk_4_Kai, decNyk_4_Kin, decNyk_5_Kai, decNyk_5_Kin;
            public decimal decNyk_6_Kai, decNyk_6_Kin, decNyk_7_Kai, decNyk_7_Kin, decNyk_8_Kai, decNyk_8_Kin, decNyk_9_Kai, decNyk_9_Kin, decNyk_10_Kai, decNyk_10_Kin;
            public decimal decSyk_1_Kai, decSyk_1_Kin, decSyk_2_Kai, decSyk_2_Kin, decSyk_3_Kai, decSyk_3_Kin, decSyk_4_Kai, decSyk_4_Kin, decSyk_5_Kai, decSyk_5_Kin;
            public decimal decSyk_6_Kai, decSyk_6_Kin, decSyk_7_Kai, decSyk_7_Kin, decSyk_8_Kai, decSyk_8_Kin, decSyk_9_Kai, decSyk_9_Kin, decSyk_10_Kai, decSyk_10_Kin;
            public decimal decVat_T_Taxable_Uri, decVat_T_Taxable_Tax, decVat_T_Taxable_Uris, decVat_N_Taxable_Uri, decVat_N_Taxable_Tax, decVat_N_Taxable_Uris;
            public decimal decPdc_Uri, decPdc_Kosu, decPdc_Kyaku, decPnt_Return, decPnt_Add, decPnt_Adjustment;
            public decimal decCANCEL1_Kai, decCANCEL1_Kin, decCANCEL2_Kai, decCANCEL2_Kin, decVOID1_Kai, decVOID1_Kin, decVOID2_Kai, decVOID2_Kin;
            public decimal decMen_Kai, decMen_Tai, decMen_Kin;
        }

        /// <summary>
        /// 起動処理：設定値を読み込み、画面を表示する
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // int.Parse throws if the 会社 setting is missing or is not a whole number. A missing
            // MK2162A connection string makes the next line throw NullReferenceException. Either
            // way, startup stops before any form is shown.
            gintIni会社 = int.Parse(ConfigurationManager.AppSettings["会社"]);
            gstrIniConnect = ConfigurationManager.ConnectionStrings["MK2162A"].ConnectionString;

            Application.EnableVisualStyles();
            // Blocks until the form closes; both settings are already set by then, so form code
            // can read them.
            Application.Run(new mFrmMK2162A());
        }
    }
}

/*
 * Builds and accumulates summary rows, keyed by TENPO and REGNO, in the shared table
 * ModMK2162A_Main.gdtbMain from the values held in ModMK2162A_Main.gItemData. subMain_Insert
 * creates a row, puts zero in its amount columns, lets subMain_Update add the current item into
 * it, and only then appends it to the table. subMain_Update chooses the column group from the item
 * code intType, adds the matching gItemData values through sub加算, and finally overwrites the
 * discount pairs. Both methods read the shared gItemData, so it must hold the current item's
 * values before either is called.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace MK2162A
{
    [DesignerGenerated]
    public partial class mFrmMK2162A : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates the summary row for a store and register pair and fills it with the first item.
        /// intType is passed straight to subMain_Update, so it must be one of the codes that
        /// method's switch handles, or only the discount pairs get values.
        /// </summary>
        private void subMain_Insert(int intType)
        {
            // NewRow gives a row with the table's schema that is not yet part of the table, so it
            // can be filled before anyone sees it.
            DataRow rowwk = ModMK2162A_Main.gdtbMain.NewRow();

            // The key columns come from gItemData, the same item data whose amounts subMain_Update
            // adds below, so the row is keyed on the item being processed.
            rowwk["TENPO"] = ModMK2162A_Main.gItemData.intTENPO;
            rowwk["REGNO"] = ModMK2162A_Main.gItemData.intRegno;
            // Each amount column starts at 0 because sub加算 reads the column's current value and
            // adds to it. For example, a first code 1 item with 3 sales and 1500 in amount leaves
            // URI_TOTAL_URI_KAI at 0 + 3 and URI_TOTAL_URI_KIN at 0 + 1500.
            rowwk["URI_TOTAL_URI_KAI"] = 0;
            rowwk["URI_TOTAL_URI_KIN"] = 0;
            rowwk["URI_HENPIN_KAI"] = 0;
            rowwk["URI_HENPIN_KIN"] = 0;
            rowwk["URI_NEBIK_1_KAI"] = 0;
            rowwk["URI_NEBIK_1_KIN"] = 0;
            rowwk["URI_NEBIK_2_KAI"] = 0;
            rowwk["URI_NEBIK_2_KIN"] = 0;
            rowwk["URI_NEBIK_3_KAI"] = 0;
            rowwk["URI_NEBIK_3_KIN"] = 0;
            rowwk["URI_NEBIK_4_KAI"] = 0;
            rowwk["URI_NEBIK_4_KIN"] = 0;
            rowwk["URI_NEBIK_5_KAI"] = 0;
            rowwk["URI_NEBIK_5_KIN"] = 0;
            // 通常売上7～9
            rowwk["URI_NEBIK_7_KAI"] = 0;
            rowwk["URI_NEBIK_7_KIN"] = 0;
            rowwk["URI_NEBIK_8_KAI"] = 0;
            rowwk["URI_NEBIK_8_KIN"] = 0;
            rowwk["URI_NEBIK_9_KAI"] = 0;
            rowwk["URI_NEBIK_9_KIN"] = 0;

            // The URI_SNEBIK pairs are added by codes 4 to 8 and 97 to 99 in subMain_Update, one
            // code per pair.
            rowwk["URI_SNEBIK_1_KAI"] = 0;
            rowwk["URI_SNEBIK_1_KIN"] = 0;
            rowwk["URI_SNEBIK_2_KAI"] = 0;
            rowwk["URI_SNEBIK_2_KIN"] = 0;
            rowwk["URI_SNEBIK_3_KAI"] = 0;
            rowwk["URI_SNEBIK_3_KIN"] = 0;
            rowwk["URI_SNEBIK_4_KAI"] = 0;
            rowwk["URI_SNEBIK_4_KIN"] = 0;
            rowwk["URI_SNEBIK_5_KAI"] = 0;
            rowwk["URI_SNEBIK_5_KIN"] = 0;
            // 商品券売上7〜8
            rowwk["URI_SNEBIK_7_KAI"] = 0;
            rowwk["URI_SNEBIK_7_KIN"] = 0;
            rowwk["URI_SNEBIK_8_KAI"] = 0;
            rowwk["URI_SNEBIK_8_KIN"] = 0;
            // 商品券売上9
            rowwk["URI_SNEBIK_9_KAI"] = 0;
            rowwk["URI_SNEBIK_9_KIN"] = 0;

            // URI_J_URI_KIN and ZAI_G_KIN are set to zero here, but no case in subMain_Update adds
            // to them.
            rowwk["URI_J_URI_KIN"] = 0;

            rowwk["URI_VAT_KIN"] = 0;
            // The ten TEN pairs are filled by codes 9 to 28, where two consecutive codes share
            // each pair.
            rowwk["TEN_1_KAI"] = 0;
            rowwk["TEN_1_KIN"] = 0;
            rowwk["TEN_2_KAI"] = 0;
            rowwk["TEN_2_KIN"] = 0;
            rowwk["TEN_3_KAI"] = 0;
            rowwk["TEN_3_KIN"] = 0;
            rowwk["TEN_4_KAI"] = 0;
            rowwk["TEN_4_KIN"] = 0;
            rowwk["TEN_5_KAI"] = 0;
            rowwk["TEN_5_KIN"] = 0;
            rowwk["TEN_6_KAI"] = 0;
            rowwk["TEN_6_KIN"] = 0;
            rowwk["TEN_7_KAI"] = 0;
            rowwk["TEN_7_KIN"] = 0;
            rowwk["TEN_8_KAI"] = 0;
            rowwk["TEN_8_KIN"] = 0;
            rowwk["TEN_9_KAI"] = 0;
            rowwk["TEN_9_KIN"] = 0;
            rowwk["TEN_10_KAI"] = 0;
            rowwk["TEN_10_KIN"] = 0;
            rowwk["ZAI_G_KIN"] = 0;
            rowwk["ZAI_J_KIN"] = 0;
            rowwk["ZAI_K_KIN"] = 0;
            rowwk["ZAI_KF_KIN"] = 0;
            // NYK pairs 1 to 10 map to codes 30 to 39, and the SYK pairs below map to codes 40 to
            // 49.
            rowwk["NYK_1_KAI"] = 0;
            rowwk["NYK_1_KIN"] = 0;
            rowwk["NYK_2_KAI"] = 0;
            rowwk["NYK_2_KIN"] = 0;
            rowwk["NYK_3_KAI"] = 0;
            rowwk["NYK_3_KIN"] = 0;
            rowwk["NYK_4_KAI"] = 0;
            rowwk["NYK_4_KIN"] = 0;
            rowwk["NYK_5_KAI"] = 0;
            rowwk["NYK_5_KIN"] = 0;
            rowwk["NYK_6_KAI"] = 0;
            rowwk["NYK_6_KIN"] = 0;
            // 受託金入金12
            rowwk["NYK_7_KAI"] = 0;
            rowwk["NYK_7_KIN"] = 0;
            // 商品券入金7～9
            rowwk["NYK_8_KAI"] = 0;
            rowwk["NYK_8_KIN"] = 0;
            rowwk["NYK_9_KAI"] = 0;
            rowwk["NYK_9_KIN"] = 0;
            rowwk["NYK_10_KAI"] = 0;
            rowwk["NYK_10_KIN"] = 0;
            rowwk["SYK_1_KAI"] = 0;
            rowwk["SYK_1_KIN"] = 0;
            rowwk["SYK_2_KAI"] = 0;
            rowwk["SYK_2_KIN"] = 0;
            rowwk["SYK_3_KAI"] = 0;
            rowwk["SYK_3_KIN"] = 0;
            rowwk["SYK_4_KAI"] = 0;
            rowwk["SYK_4_KIN"] = 0;
            rowwk["SYK_5_KAI"] = 0;
            rowwk["SYK_5_KIN"] = 0;
            rowwk["SYK_6_KAI"] = 0;
            rowwk["SYK_6_KIN"] = 0;
            // 受託金12
            rowwk["SYK_7_KAI"] = 0;
            rowwk["SYK_7_KIN"] = 0;
            // 商品券出金7～9
            rowwk["SYK_8_KAI"] = 0;
            rowwk["SYK_8_KIN"] = 0;
            rowwk["SYK_9_KAI"] = 0;
            rowwk["SYK_9_KIN"] = 0;
            rowwk["SYK_10_KAI"] = 0;
            rowwk["SYK_10_KIN"] = 0;
            // 消費税額対象
            rowwk["VAT_T_TAXABLE_URI"] = 0;
            rowwk["VAT_T_TAXABLE_TAX"] = 0;
            rowwk["VAT_T_TAXABLE_URIS"] = 0;
            rowwk["VAT_N_TAXABLE_URI"] = 0;
            rowwk["VAT_N_TAXABLE_TAX"] = 0;
            rowwk["VAT_N_TAXABLE_URIS"] = 0;
            // The PDC columns are added by codes 60 and 61, which also write the per-customer and
            // per-item averages from the running totals.
            rowwk["PDC_URI"] = 0;
            rowwk["PDC_KOSU"] = 0;
            rowwk["PDC_KYAKU"] = 0;
            // PNT_ISSUE is zeroed here, but code 52 adds only the return, add and adjustment
            // points.
            rowwk["PNT_ISSUE"] = 0;
            rowwk["PNT_RETURN"] = 0;
            rowwk["PNT_ADD"] = 0;
            rowwk["PNT_ADJUSTMENT"] = 0;
            rowwk["ZAI_30_KIN"] = 0;

            // The row is filled while it is still detached, so the table never holds a half-filled
            // row. If subMain_Update throws, Rows.Add is never reached and the row is dropped.
            subMain_Update(intType, rowwk);

            // Adding after the update appends one complete row per call. Calling this twice for
            // the same key gives two rows, because nothing here checks for an existing row.
            ModMK2162A_Main.gdtbMain.Rows.Add(rowwk);

        }

        /// <summary>
        /// Adds into the row the gItemData fields that item code intType set in subRowData_Syori,
        /// and only those: gItemData's amounts are not cleared between rows. URI_VAT_KIN takes
        /// the day's sales tax from code 3 alone; code 50's copy of it is not added. The discount
        /// pairs URI_NEBIK_n are set, not added, since sub値引き取得 totals the whole key each time.
        /// </summary>
        private void subMain_Update(int intType, DataRow row)
        {
            // All later reads take their values from this local udtItem, which is taken from
            // gItemData once at the start of the call.
            ModMK2162A_Main.typItemData udtItem = ModMK2162A_Main.gItemData;

            // A code with no case adds nothing. The discount pairs after the switch are still
            // overwritten.
            switch (intType)
            {
                // Code 1 adds the sales count and amount, and code 2 below adds the returns.
                case 1:
                    sub加算(row, "URI_TOTAL_URI_KAI", udtItem.decUri_Total_Uri_Kai);
                    sub加算(row, "URI_TOTAL_URI_KIN", udtItem.decUri_Total_Uri_Kin);
                    break;
                case 2:
                    sub加算(row, "URI_HENPIN_KAI", udtItem.decUri_Henpin_Kai);
                    sub加算(row, "URI_HENPIN_KIN", udtItem.decUri_Henpin_Kin);
                    break;
                // Code 3 adds only the tax amount. It has no count column.
                case 3:
                    sub加算(row, "URI_VAT_KIN", udtItem.decUri_Vat_Kin);
                    break;
                // 値引 特売：GDATA5 が合致した行（点数 1）だけ
                case 4:
                    // The pair is added only when the count is nonzero. For example, Kai 0 with
                    // Kin 500 adds nothing to either column, so an amount without a count is
                    // dropped.
                    if (udtItem.decUri_Snebik_1_Kai != 0)
                    {
                        sub加算(row, "URI_SNEBIK_1_KAI", udtItem.decUri_Snebik_1_Kai);
                        sub加算(row, "URI_SNEBIK_1_KIN", udtItem.decUri_Snebik_1_Kin);
                    }
                    break;
                case 5:
                    if (udtItem.decUri_Snebik_2_Kai != 0)
                    {
                        sub加算(row, "URI_SNEBIK_2_KAI", udtItem.decUri_Snebik_2_Kai);
                        sub加算(row, "URI_SNEBIK_2_KIN", udtItem.decUri_Snebik_2_Kin);
                    }
                    break;
                case 6:
                    if (udtItem.decUri_Snebik_3_Kai != 0)
                    {
                        sub加算(row, "URI_SNEBIK_3_KAI", udtItem.decUri_Snebik_3_Kai);
                        sub加算(row, "URI_SNEBIK_3_KIN", udtItem.decUri_Snebik_3_Kin);
                    }
                    break;
                case 7:
                    if (udtItem.decUri_Snebik_4_Kai != 0)
                    {
                        sub加算(row, "URI_SNEBIK_4_KAI", udtItem.decUri_Snebik_4_Kai);
                        sub加算(row, "URI_SNEBIK_4_KIN", udtItem.decUri_Snebik_4_Kin);
                    }
                    break;
                case 8:
                    if (udtItem.decUri_Snebik_5_Kai != 0)
                    {
                        sub加算(row, "URI_SNEBIK_5_KAI", udtItem.decUri_Snebik_5_Kai);
                        sub加算(row, "URI_SNEBIK_5_KIN", udtItem.decUri_Snebik_5_Kin);
                    }
                    break;
                // Slots 7 to 9 of the URI_SNEBIK pairs use codes 97 to 99 instead of continuing
                // after 8. No code fills a slot 6.
                case 97:
                    if (udtItem.decUri_SNEBIK_7_Kai != 0)
                    {
                        sub加算(row, "URI_SNEBIK_7_KAI", udtItem.decUri_SNEBIK_7_Kai);
                        sub加算(row, "URI_SNEBIK_7_KIN", udtItem.decUri_SNEBIK_7_Kin);
                    }
                    break;
                case 98:
                    if (udtItem.decUri_SNEBIK_8_Kai != 0)
                    {
                        sub加算(row, "URI_SNEBIK_8_KAI", udtItem.decUri_SNEBIK_8_Kai);
                        sub加算(row, "URI_SNEBIK_8_KIN", udtItem.decUri_SNEBIK_8_Kin);
                    }
                    break;
                case 99:
                    if (udtItem.decUri_SNEBIK_9_Kai != 0)
                    {
                        sub加算(row, "URI_SNEBIK_9_KAI", udtItem.decUri_SNEBIK_9_Kai);
                        sub加算(row, "URI_SNEBIK_9_KIN", udtItem.decUri_SNEBIK_9_Kin);
                    }
                    break;
                // Two codes, here 9 and 10, add into the same TEN pair, and the same is true for
                // every pair up to codes 27 and 28.
                case 9:
                case 10:
                    sub加算(row, "TEN_1_KAI", udtItem.decTen_1_Kai);
                    sub加算(row, "TEN_1_KIN", udtItem.decTen_1_Kin);
                    break;
                case 11:
                case 12:
                    sub加算(row, "TEN_2_KAI", udtItem.decTen_2_Kai);
                    sub加算(row, "TEN_2_KIN", udtItem.decTen_2_Kin);
                    break;
                case 13:
                case 14:
                    sub加算(row, "TEN_3_KAI", udtItem.decTen_3_Kai);
                    sub加算(row, "TEN_3_KIN", udtItem.decTen_3_Kin);
                    break;
                case 15:
                case 16:
                    sub加算(row, "TEN_4_KAI", udtItem.decTen_4_Kai);
                    sub加算(row, "TEN_4_KIN", udtItem.decTen_4_Kin);
                    break;
                case 17:
                case 18:
                    sub加算(row, "TEN_5_KAI", udtItem.decTen_5_Kai);
                    sub加算(row, "TEN_5_KIN", udtItem.decTen_5_Kin);
                    break;
                case 19:
                case 20:
                    sub加算(row, "TEN_6_KAI", udtItem.decTen_6_Kai);
                    sub加算(row, "TEN_6_KIN", udtItem.decTen_6_Kin);
                    break;
                case 21:
                case 22:
                    sub加算(row, "TEN_7_KAI", udtItem.decTen_7_Kai);
                    sub加算(row, "TEN_7_KIN", udtItem.decTen_7_Kin);
                    break;
                case 23:
                case 24:
                    sub加算(row, "TEN_8_KAI", udtItem.decTen_8_Kai);
                    sub加算(row, "TEN_8_KIN", udtItem.decTen_8_Kin);
                    break;
                case 25:
                case 26:
                    sub加算(row, "TEN_9_KAI", udtItem.decTen_9_Kai);
                    sub加算(row, "TEN_9_KIN", udtItem.decTen_9_Kin);
                    break;
                case 27:
                case 28:
                    sub加算(row, "TEN_10_KAI", udtItem.decTen_10_Kai);
                    sub加算(row, "TEN_10_KIN", udtItem.decTen_10_Kin);
                    break;
                // Code 29 adds into ZAI_S_KAI and the J, K and KF amounts. ZAI_G_KIN is not
                // touched.
                case 29:
                    // ZAI_S_KAI is added as an integer through Conversions.ToInteger, not through
                    // sub加算, because intZai_S_Kai is an int field.
                    row["ZAI_S_KAI"] = Conversions.ToInteger(row["ZAI_S_KAI"]) + udtItem.intZai_S_Kai;
                    sub加算(row, "ZAI_J_KIN", udtItem.decZai_J_Kin);
                    sub加算(row, "ZAI_K_KIN", udtItem.decZai_K_Kin);
                    sub加算(row, "ZAI_KF_KIN", udtItem.decZai_KF_Kin);
                    break;
                // Codes 300 and 291 fall outside the 1 to 61 range and each add a single amount
                // column.
                case 300:
                    sub加算(row, "ZAI_30_KIN", udtItem.decZai_30_Kin);
                    break;
                case 291:
                    sub加算(row, "ZAI_291_KIN", udtItem.decZai_291_Kin);
                    break;
                // Codes 30 to 49 run in order: each code n adds the NYK pair n minus 29, or the
                // SYK pair n minus 39. For example, code 36 adds NYK_7 and code 46 adds SYK_7.
                case 30:
                    sub加算(row, "NYK_1_KAI", udtItem.decNyk_1_Kai);
                    sub加算(row, "NYK_1_KIN", udtItem.decNyk_1_Kin);
                    break;
                case 31:
                    sub加算(row, "NYK_2_KAI", udtItem.decNyk_2_Kai);
                    sub加算(row, "NYK_2_KIN", udtItem.decNyk_2_Kin);
                    break;
                case 32:
                    sub加算(row, "NYK_3_KAI", udtItem.decNyk_3_Kai);
                    sub加算(row, "NYK_3_KIN", udtItem.decNyk_3_Kin);
                    break;
                case 33:
                    sub加算(row, "NYK_4_KAI", udtItem.decNyk_4_Kai);
                    sub加算(row, "NYK_4_KIN", udtItem.decNyk_4_Kin);
                    break;
                case 34:
                    sub加算(row, "NYK_5_KAI", udtItem.decNyk_5_Kai);
                    sub加算(row, "NYK_5_KIN", udtItem.decNyk_5_Kin);
                    break;
                case 35:
                    sub加算(row, "NYK_6_KAI", udtItem.decNyk_6_Kai);
                    sub加算(row, "NYK_6_KIN", udtItem.decNyk_6_Kin);
                    break;
                case 36:
                    sub加算(row, "NYK_7_KAI", udtItem.decNyk_7_Kai);
                    sub加算(row, "NYK_7_KIN", udtItem.decNyk_7_Kin);
                    break;
                case 37:
                    sub加算(row, "NYK_8_KAI", udtItem.decNyk_8_Kai);
                    sub加算(row, "NYK_8_KIN", udtItem.decNyk_8_Kin);
                    break;
                case 38:
                    sub加算(row, "NYK_9_KAI", udtItem.decNyk_9_Kai);
                    sub加算(row, "NYK_9_KIN", udtItem.decNyk_9_Kin);
                    break;
                case 39:
                    sub加算(row, "NYK_10_KAI", udtItem.decNyk_10_Kai);
                    sub加算(row, "NYK_10_KIN", udtItem.decNyk_10_Kin);
                    break;
                case 40:
                    sub加算(row, "SYK_1_KAI", udtItem.decSyk_1_Kai);
                    sub加算(row, "SYK_1_KIN", udtItem.decSyk_1_Kin);
                    break;
                case 41:
                    sub加算(row, "SYK_2_KAI", udtItem.decSyk_2_Kai);
                    sub加算(row, "SYK_2_KIN", udtItem.decSyk_2_Kin);
                    break;
                case 42:
                    sub加算(row, "SYK_3_KAI", udtItem.decSyk_3_Kai);
                    sub加算(row, "SYK_3_KIN", udtItem.decSyk_3_Kin);
                    break;
                case 43:
                    sub加算(row, "SYK_4_KAI", udtItem.decSyk_4_Kai);
                    sub加算(row, "SYK_4_KIN", udtItem.decSyk_4_Kin);
                    break;
                case 44:
                    sub加算(row, "SYK_5_KAI", udtItem.decSyk_5_Kai);
                    sub加算(row, "SYK_5_KIN", udtItem.decSyk_5_Kin);
                    break;
                case 45:
                    sub加算(row, "SYK_6_KAI", udtItem.decSyk_6_Kai);
                    sub加算(row, "SYK_6_KIN", udtItem.decSyk_6_Kin);
                    break;
                case 46:
                    sub加算(row, "SYK_7_KAI", udtItem.decSyk_7_Kai);
                    sub加算(row, "SYK_7_KIN", udtItem.decSyk_7_Kin);
                    break;
                case 47:
                    sub加算(row, "SYK_8_KAI", udtItem.decSyk_8_Kai);
                    sub加算(row, "SYK_8_KIN", udtItem.decSyk_8_Kin);
                    break;
                case 48:
                    sub加算(row, "SYK_9_KAI", udtItem.decSyk_9_Kai);
                    sub加算(row, "SYK_9_KIN", udtItem.decSyk_9_Kin);
                    break;
                case 49:
                    sub加算(row, "SYK_10_KAI", udtItem.decSyk_10_Kai);
                    sub加算(row, "SYK_10_KIN", udtItem.decSyk_10_Kin);
                    break;
                // Code 50 adds the taxable and non-taxable sales, tax and URIS amounts together.
                // URI_VAT_KIN is left to code 3.
                case 50:
                    sub加算(row, "VAT_T_TAXABLE_URI", udtItem.decVat_T_Taxable_Uri);
                    sub加算(row, "VAT_T_TAXABLE_TAX", udtItem.decVat_T_Taxable_Tax);
                    sub加算(row, "VAT_T_TAXABLE_URIS", udtItem.decVat_T_Taxable_Uris);
                    sub加算(row, "VAT_N_TAXABLE_URI", udtItem.decVat_N_Taxable_Uri);
                    sub加算(row, "VAT_N_TAXABLE_TAX", udtItem.decVat_N_Taxable_Tax);
                    sub加算(row, "VAT_N_TAXABLE_URIS", udtItem.decVat_N_Taxable_Uris);
                    break;
                // Code 52 adds the return, add and adjustment point columns.
                case 52:
                    sub加算(row, "PNT_RETURN", udtItem.decPnt_Return);
                    sub加算(row, "PNT_ADD", udtItem.decPnt_Add);
                    sub加算(row, "PNT_ADJUSTMENT", udtItem.decPnt_Adjustment);
                    break;
                case 60:
                case 61:
                    // 生産性分析：全体の組と区分の組（60 は末尾 0、61 は末尾 1）
                    foreach (string strSet in new string[] { "", (intType - 60).ToString() })
                    {
                        // The suffix loop adds the same item twice: once to the overall columns
                        // with no suffix, and once to the columns ending in "0" for code 60 or "1"
                        // for code 61.
                        sub加算(row, "PDC_URI" + strSet, udtItem.decPdc_Uri);
                        sub加算(row, "PDC_KOSU" + strSet, udtItem.decPdc_Kosu);
                        sub加算(row, "PDC_KYAKU" + strSet, udtItem.decPdc_Kyaku);
                        // The totals are read back after the additions, so the averages below use
                        // the running totals and are not a sum of per-item averages.
                        decimal decUri = Conversions.ToDecimal(row["PDC_URI" + strSet]);
                        decimal decKosu = Conversions.ToDecimal(row["PDC_KOSU" + strSet]);
                        decimal decKyaku = Conversions.ToDecimal(row["PDC_KYAKU" + strSet]);
                        // Average per customer is total sales divided by the customer count, and 0
                        // when the count is 0. For example, URI 1000 and KYAKU 4 give 250.
                        row["PDC_K_TANKA" + strSet] = decKyaku == 0 ? 0 : decUri / decKyaku;
                        // Average per item is total sales divided by the item count, with the same
                        // zero guard. For example, URI 1000 and KOSU 10 give 100.
                        row["PDC_A_TANKA" + strSet] = decKosu == 0 ? 0 : decUri / decKosu;
                    }
                    break;
            }

            // 値引（キー全体の集計で置き換え）
            row["URI_NEBIK_1_KAI"] = udtItem.decUri_Nebik_1_Kai;
            // These assignments run for every intType, including codes with no case, so each call
            // rewrites all eight discount pairs from udtItem, whatever the row held before.
            row["URI_NEBIK_1_KIN"] = udtItem.decUri_Nebik_1_Kin;
            row["URI_NEBIK_2_KAI"] = udtItem.decUri_Nebik_2_Kai;
            row["URI_NEBIK_2_KIN"] = udtItem.decUri_Nebik_2_Kin;
            row["URI_NEBIK_3_KAI"] = udtItem.decUri_Nebik_3_Kai;
            row["URI_NEBIK_3_KIN"] = udtItem.decUri_Nebik_3_Kin;
            row["URI_NEBIK_4_KAI"] = udtItem.decUri_Nebik_4_Kai;
            row["URI_NEBIK_4_KIN"] = udtItem.decUri_Nebik_4_Kin;
            row["URI_NEBIK_5_KAI"] = udtItem.decUri_Nebik_5_Kai;
            row["URI_NEBIK_5_KIN"] = udtItem.decUri_Nebik_5_Kin;
            // Slots 7 to 9 are read from the fields with upper-case NEBIK in their names. There is
            // no slot 6.
            row["URI_NEBIK_7_KAI"] = udtItem.decUri_NEBIK_7_Kai;
            row["URI_NEBIK_7_KIN"] = udtItem.decUri_NEBIK_7_Kin;
            row["URI_NEBIK_8_KAI"] = udtItem.decUri_NEBIK_8_Kai;
            row["URI_NEBIK_8_KIN"] = udtItem.decUri_NEBIK_8_Kin;
            row["URI_NEBIK_9_KAI"] = udtItem.decUri_NEBIK_9_Kai;
            row["URI_NEBIK_9_KIN"] = udtItem.decUri_NEBIK_9_Kin;
        }

        /// <summary>
        /// Adds decValue to the Decimal column strColumn of the row.
        /// </summary>
        private void sub加算(DataRow row, string strColumn, decimal decValue)
        {
            // The current cell value is converted with Conversions.ToDecimal and added to, so the
            // column must already hold a number. This is why subMain_Insert writes zeros first.
            row[strColumn] = Conversions.ToDecimal(row[strColumn]) + decValue;
        }
    }
}

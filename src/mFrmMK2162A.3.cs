using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace MK2162A
{
    [DesignerGenerated]
    public partial class mFrmMK2162A : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds one new row for the current store and register and appends it to gdtbMain. Every
        /// counter is zeroed first so subMain_Update only has to write the fields it knows about;
        /// anything it leaves alone stays 0 rather than DBNull.
        /// </summary>
        private void subMain_Insert(int intTYpe)
        {
            // NewRow takes its columns from gdtbMain. Every column name assigned below must exist
            // in that table, or the indexer throws ArgumentException.
            DataRow rowwk = ModMK2162A_Main.gdtbMain.NewRow();

            // Store and register come from gItemData, not from the parameter. Set these before
            // calling subMain_Update with this row.
            rowwk["TENPO"] = ModMK2162A_Main.gItemData.intTENPO;
            rowwk["REGNO"] = ModMK2162A_Main.gItemData.intRegno;
            // Counters come in _KAI and _KIN pairs with matching numbers. Keep each pair together
            // when adding or removing a slot.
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

            rowwk["URI_J_URI_KIN"] = 0;

            rowwk["URI_VAT_KIN"] = 0;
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
            rowwk["PDC_URI"] = 0;
            rowwk["PDC_KOSU"] = 0;
            rowwk["PDC_KYAKU"] = 0;
            rowwk["PNT_ISSUE"] = 0;
            rowwk["PNT_RETURN"] = 0;
            rowwk["PNT_ADD"] = 0;
            rowwk["PNT_ADJUSTMENT"] = 0;
            rowwk["ZAI_30_KIN"] = 0;

            // Runs before Rows.Add, so the row is still detached here. Values written by
            // subMain_Update are in place before the table sees the row. If it throws, the table
            // is left unchanged.
            subMain_Update(intTYpe, rowwk);

            // Adds the row to the in-memory table only. A constraint on the table, such as a key
            // built from TENPO and REGNO, rejects a duplicate here with an exception.
            ModMK2162A_Main.gdtbMain.Rows.Add(rowwk);

        }
    }
}

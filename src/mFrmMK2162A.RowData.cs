/*
 * Reads one source DataRow, rebuilds the shared work record ModMK2162A_Main.gItemData from it and
 * merges that record into ModMK2162A_Main.gdtbMain. The method first clears counts and some
 * amounts, then fills fields chosen by the row's GITEMKUBN code from its GDATA columns. It then
 * runs up to three passes: per register, store-wide with register 9999, and all stores with keys
 * 99999 and 9999. Each pass is switched on by its own global flag. Every pass resets mintInitFlag,
 * calls sub値引き取得, looks up the key with Rows.Find, and then calls subMain_Insert or subMain_Update
 * with the same item code. gItemData, gdtbMain and mintInitFlag are shared state, and the passes
 * rely on the key changes made earlier in the same call.
 */
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MK2162A
{
    public partial class mFrmMK2162A : Form
    {

        /// <summary>
        /// 値引き項目グループ化 データセット作成
        /// （取得行データ分の処理）
        /// </summary>
        /// <param name="dROW">取得行データ</param>
        private void subRowData_Syori(DataRow dROW)
        {

            // Assigned from GITEMKUBN only after all tallies are set. The same code is then passed
            // to every insert or update pass.
            int intItemKubn;

            //---------------------------------------------------
            // 変数初期化（集計や判断用の変数群）
            //---------------------------------------------------
            intItemKubn = 0;

            //---------------------------------------------------
            // ワークテーブル設定
            //---------------------------------------------------
            ModMK2162A_Main.gItemData.decUri_Total_Uri_Kai = 0;         // 売上 ------ 売上対象組数 -------
            // Only the counts and the amount fields listed further down are cleared. Some amounts
            // are not reset here, among them decUri_Total_Uri_Kin, decUri_Henpin_Kin, the Snebik,
            // Ten, Nyk and Syk amounts, the stock amounts, the tax fields and the productivity and
            // point fields. They keep the last value written until a row with their own code
            // overwrites them.
            ModMK2162A_Main.gItemData.decUri_Henpin_Kai = 0;
            // Within this method the Uri_Nebik counts are only cleared. The discount switch below
            // writes the Uri_Snebik fields, not these.
            ModMK2162A_Main.gItemData.decUri_Nebik_1_Kai = 0;           // 売上 ------ 値引対象点数 -------
            ModMK2162A_Main.gItemData.decUri_Nebik_2_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_Nebik_3_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_Nebik_4_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_Nebik_5_Kai = 0;
            // From slot 7 on, the member names use upper-case NEBIK and SNEBIK. A name copied from
            // slots 1 to 5 with only the digit changed will not match, because C# member names are
            // case-sensitive.
            ModMK2162A_Main.gItemData.decUri_NEBIK_7_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_NEBIK_8_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_NEBIK_9_Kai = 0;

            // Special-sale counts have no slot 6, which matches the item codes handled below.
            ModMK2162A_Main.gItemData.decUri_Snebik_1_Kai = 0;          // 売上 ------ 特売対象点数 -------
            ModMK2162A_Main.gItemData.decUri_Snebik_2_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_Snebik_3_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_Snebik_4_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_Snebik_5_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_SNEBIK_7_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_SNEBIK_8_Kai = 0;
            ModMK2162A_Main.gItemData.decUri_SNEBIK_9_Kai = 0;

            // These counts can end below zero, because the paired codes below can subtract as well
            // as add.
            ModMK2162A_Main.gItemData.decTen_1_Kai = 0;                         // 点数引 --------------------
            ModMK2162A_Main.gItemData.decTen_2_Kai = 0;
            ModMK2162A_Main.gItemData.decTen_3_Kai = 0;
            ModMK2162A_Main.gItemData.decTen_4_Kai = 0;
            ModMK2162A_Main.gItemData.decTen_5_Kai = 0;
            ModMK2162A_Main.gItemData.decTen_6_Kai = 0;
            ModMK2162A_Main.gItemData.decTen_7_Kai = 0;
            ModMK2162A_Main.gItemData.decTen_8_Kai = 0;
            ModMK2162A_Main.gItemData.decTen_9_Kai = 0;
            ModMK2162A_Main.gItemData.decTen_10_Kai = 0;

            // Each deposit count is cleared for every row and then raised by at most one, so it
            // leaves this method as 0 or 1.
            ModMK2162A_Main.gItemData.decNyk_1_Kai = 0;                         // 入金 --------------------
            ModMK2162A_Main.gItemData.decNyk_2_Kai = 0;
            ModMK2162A_Main.gItemData.decNyk_3_Kai = 0;
            ModMK2162A_Main.gItemData.decNyk_4_Kai = 0;
            ModMK2162A_Main.gItemData.decNyk_5_Kai = 0;
            ModMK2162A_Main.gItemData.decNyk_6_Kai = 0;
            ModMK2162A_Main.gItemData.decNyk_7_Kai = 0;
            ModMK2162A_Main.gItemData.decNyk_8_Kai = 0;
            ModMK2162A_Main.gItemData.decNyk_9_Kai = 0;
            ModMK2162A_Main.gItemData.decNyk_10_Kai = 0;

            // Withdrawal counts follow the same rule and leave each row at 0 or 1.
            ModMK2162A_Main.gItemData.decSyk_1_Kai = 0;                         // 出金 --------------------
            ModMK2162A_Main.gItemData.decSyk_2_Kai = 0;
            ModMK2162A_Main.gItemData.decSyk_3_Kai = 0;
            ModMK2162A_Main.gItemData.decSyk_4_Kai = 0;
            ModMK2162A_Main.gItemData.decSyk_5_Kai = 0;
            ModMK2162A_Main.gItemData.decSyk_6_Kai = 0;
            ModMK2162A_Main.gItemData.decSyk_7_Kai = 0;
            ModMK2162A_Main.gItemData.decSyk_8_Kai = 0;
            ModMK2162A_Main.gItemData.decSyk_9_Kai = 0;
            ModMK2162A_Main.gItemData.decSyk_10_Kai = 0;

            //----------------------------------
            // ここから下、値引き額
            ModMK2162A_Main.gItemData.decUri_Nebik_1_Kin = 0;           // 売上 ------ 値引対象点数 -------
            // Discount amounts are cleared with the counts, so they never carry over from a
            // previous row. Slot 6 has no field in this set.
            ModMK2162A_Main.gItemData.decUri_Nebik_2_Kin = 0;
            ModMK2162A_Main.gItemData.decUri_Nebik_3_Kin = 0;
            ModMK2162A_Main.gItemData.decUri_Nebik_4_Kin = 0;
            ModMK2162A_Main.gItemData.decUri_Nebik_5_Kin = 0;
            ModMK2162A_Main.gItemData.decUri_NEBIK_7_Kin = 0;
            ModMK2162A_Main.gItemData.decUri_NEBIK_8_Kin = 0;
            ModMK2162A_Main.gItemData.decUri_NEBIK_9_Kin = 0;

            //----------------------------------
            // ここから下、在庫情報など
            ModMK2162A_Main.gItemData.intZai_S_Kai = 0;
            // Both count and amount are cleared for every cancel and void kind. After this method
            // at most one kind holds a value, the one selected by code 91, 92, 93 or 94.
            ModMK2162A_Main.gItemData.decCANCEL1_Kai = 0;
            ModMK2162A_Main.gItemData.decCANCEL1_Kin = 0;
            ModMK2162A_Main.gItemData.decCANCEL2_Kai = 0;
            ModMK2162A_Main.gItemData.decCANCEL2_Kin = 0;
            ModMK2162A_Main.gItemData.decVOID1_Kai = 0;
            ModMK2162A_Main.gItemData.decVOID1_Kin = 0;
            ModMK2162A_Main.gItemData.decVOID2_Kai = 0;
            ModMK2162A_Main.gItemData.decVOID2_Kin = 0;

            // ----------
            // 免税
            ModMK2162A_Main.gItemData.decMen_Kai = 0;
            // All three duty-free fields are cleared here and code 95 replaces all three, so a row
            // with any other code leaves them at zero.
            ModMK2162A_Main.gItemData.decMen_Tai = 0;
            ModMK2162A_Main.gItemData.decMen_Kin = 0;

            // A null or non-numeric GTENPO, GREGNO or GDENP makes the conversion throw before any
            // totals are stored for this row.
            ModMK2162A_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
            // The keys are reloaded from every row. This replaces the 9999 and 99999 that the
            // previous row's store-wide and all-store passes wrote into gItemData.
            ModMK2162A_Main.gItemData.intRegno = Conversions.ToInteger(dROW["GREGNO"]);
            ModMK2162A_Main.gItemData.intDenp = Conversions.ToInteger(dROW["GDENP"]);

            // GITEMKUBN is converted again at every check. Each row matches at most one code, so
            // at most one group below changes.
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 1)                          // 売上合計　--------------------
            {
                // The count was cleared above, so it ends at 1 for a code-1 row and at 0 for any
                // other row.
                ModMK2162A_Main.gItemData.decUri_Total_Uri_Kai += 1;
                // The total takes GDATA3 whole. Codes 50 and 60 split out the tax columns, but
                // this code does not.
                ModMK2162A_Main.gItemData.decUri_Total_Uri_Kin = Conversions.ToDecimal(dROW["GDATA3"]);
            }

            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 2)                          // 売上内返品　--------------------
            {
                // Returns count downward, so one return row leaves the count at -1 while the
                // amount is GDATA3 as stored.
                ModMK2162A_Main.gItemData.decUri_Henpin_Kai -= 1;
                // The return amount keeps the sign GDATA3 has, with no negation. Only the second
                // cancel and void kinds negate their amount.
                ModMK2162A_Main.gItemData.decUri_Henpin_Kin = Conversions.ToDecimal(dROW["GDATA3"]);
            }

            // 値引 特売 ------ 金額は売上のまま
            switch (Conversions.ToInteger(dROW["GITEMKUBN"]))
            {
                // A row is counted only when the item code and the discount number in GDATA5
                // agree. Codes 4 to 8 pair with numbers 1 to 5, and 97 to 99 pair with 7 to 9. For
                // example, code 5 with GDATA5 = 3 counts nothing.
                case 4:
                    // GDATA5 is read only inside a matching case. A row whose code is not in this
                    // switch therefore never needs a numeric GDATA5.
                    if (Conversions.ToInteger(dROW["GDATA5"]) == 1)                     // カラム「GDATA5」値引きNO
                    {
                        // This count was cleared at the top, so a matching row leaves it at 1 and
                        // any other row leaves it at 0.
                        ModMK2162A_Main.gItemData.decUri_Snebik_1_Kai += 1;             // 値引 特売 点数
                        // The amount comes from GDATA6, not GDATA3, and replaces any earlier
                        // value.
                        ModMK2162A_Main.gItemData.decUri_Snebik_1_Kin = Conversions.ToDecimal(dROW["GDATA6"]);
                    }

                    break;
                case 5:
                    if (Conversions.ToInteger(dROW["GDATA5"]) == 2)                     // カラム「GDATA5」値引きNO
                    {
                        ModMK2162A_Main.gItemData.decUri_Snebik_2_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Snebik_2_Kin = Conversions.ToDecimal(dROW["GDATA6"]);
                    }

                    break;
                // Here 6 is an item code, not a slot number, and it feeds slot 3.
                case 6:
                    if (Conversions.ToInteger(dROW["GDATA5"]) == 3)                     // カラム「GDATA5」値引きNO
                    {
                        ModMK2162A_Main.gItemData.decUri_Snebik_3_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Snebik_3_Kin = Conversions.ToDecimal(dROW["GDATA6"]);
                    }

                    break;
                case 7:
                    if (Conversions.ToInteger(dROW["GDATA5"]) == 4)                     // カラム「GDATA5」値引きNO
                    {
                        ModMK2162A_Main.gItemData.decUri_Snebik_4_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Snebik_4_Kin = Conversions.ToDecimal(dROW["GDATA6"]);
                    }

                    break;
                case 8:
                    if (Conversions.ToInteger(dROW["GDATA5"]) == 5)                     // カラム「GDATA5」値引きNO
                    {
                        ModMK2162A_Main.gItemData.decUri_Snebik_5_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_Snebik_5_Kin = Conversions.ToDecimal(dROW["GDATA6"]);
                    }

                    break;
                // Codes 97 to 99 sit next to the cancel and void codes 91 to 94 without clashing
                // with them, because those codes are tested in a separate switch further down.
                case 97:
                    if (Conversions.ToInteger(dROW["GDATA5"]) == 7)                     // カラム「GDATA5」値引きNO
                    {
                        ModMK2162A_Main.gItemData.decUri_SNEBIK_7_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_SNEBIK_7_Kin = Conversions.ToDecimal(dROW["GDATA6"]);
                    }

                    break;
                case 98:
                    if (Conversions.ToInteger(dROW["GDATA5"]) == 8)                     // カラム「GDATA5」値引きNO
                    {
                        ModMK2162A_Main.gItemData.decUri_SNEBIK_8_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_SNEBIK_8_Kin = Conversions.ToDecimal(dROW["GDATA6"]);
                    }

                    break;
                case 99:
                    if (Conversions.ToInteger(dROW["GDATA5"]) == 9)                     // カラム「GDATA5」値引きNO
                    {
                        ModMK2162A_Main.gItemData.decUri_SNEBIK_9_Kai += 1;
                        ModMK2162A_Main.gItemData.decUri_SNEBIK_9_Kin = Conversions.ToDecimal(dROW["GDATA6"]);
                    }

                    break;
            }


            // Code 50 further down writes this same field with the same sum of GDATA10 and
            // GDATA11.
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 3)                          // 売上消費税　--------------------
            {
                // Sales tax is the sum of the two tax columns. For example, GDATA10 = 90 and
                // GDATA11 = 10 give 100.
                ModMK2162A_Main.gItemData.decUri_Vat_Kin = Conversions.ToDecimal(dROW["GDATA10"]) + Conversions.ToDecimal(dROW["GDATA11"]);
            }


            // Codes 9 to 28 fall into ten pairs, and each pair feeds one decTen slot. For example,
            // 9 and 10 go to slot 1, and 27 and 28 go to slot 10.
            switch (Conversions.ToInteger(dROW["GITEMKUBN"]))                          // 値引 点数引 ------ 金額はマイナスで格納されている
            {
                // Both codes of a pair share one case body. The body tells them apart by testing
                // the code again.
                case 9:
                case 10:
                    // Paired point-reduction codes count in opposite directions. For the odd code,
                    // a GDATA1 of zero or more adds one and a negative value subtracts one. The
                    // even code reverses this: code 10 with GDATA1 = -50 adds one, while the
                    // amount is stored as -50 as it stands.
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 9)
                    {
                        // A GDATA1 of exactly zero counts as non-negative. So code 9 with 0 adds
                        // one, and code 10 with 0 subtracts one.
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_1_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_1_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_1_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_1_Kai += 1;
                        }
                    }

                    // The amount is overwritten, not added to, so it always holds this row's
                    // GDATA1 with its sign unchanged.
                    ModMK2162A_Main.gItemData.decTen_1_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;
                // Codes 11 and 12 repeat the rule of codes 9 and 10 for slot 2. Each later pair
                // does the same, up to codes 27 and 28 for slot 10.
                case 11:
                case 12:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 11)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_2_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_2_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_2_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_2_Kai += 1;
                        }
                    }

                    ModMK2162A_Main.gItemData.decTen_2_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 13:
                case 14:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 13)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_3_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_3_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_3_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_3_Kai += 1;
                        }
                    }

                    ModMK2162A_Main.gItemData.decTen_3_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 15:
                case 16:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 15)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_4_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_4_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_4_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_4_Kai += 1;
                        }
                    }

                    ModMK2162A_Main.gItemData.decTen_4_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 17:
                case 18:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 17)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_5_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_5_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_5_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_5_Kai += 1;
                        }
                    }

                    ModMK2162A_Main.gItemData.decTen_5_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 19:
                case 20:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 19)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_6_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_6_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_6_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_6_Kai += 1;
                        }
                    }

                    ModMK2162A_Main.gItemData.decTen_6_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 21:
                case 22:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 21)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_7_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_7_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_7_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_7_Kai += 1;
                        }
                    }

                    ModMK2162A_Main.gItemData.decTen_7_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 23:
                case 24:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 23)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_8_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_8_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_8_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_8_Kai += 1;
                        }
                    }

                    ModMK2162A_Main.gItemData.decTen_8_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 25:
                case 26:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 25)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_9_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_9_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_9_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_9_Kai += 1;
                        }
                    }

                    ModMK2162A_Main.gItemData.decTen_9_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 27:
                case 28:
                    if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 27)
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_10_Kai += 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_10_Kai -= 1;
                        }
                    }
                    else
                    {
                        if (Conversions.ToDecimal(dROW["GDATA1"]) >= 0)
                        {
                            ModMK2162A_Main.gItemData.decTen_10_Kai -= 1;
                        }
                        else
                        {
                            ModMK2162A_Main.gItemData.decTen_10_Kai += 1;
                        }
                    }

                    // Code 27 with GDATA1 = -80 leaves the slot-10 count at -1 and the amount at
                    // -80. Code 28 with the same value gives +1 and -80.
                    ModMK2162A_Main.gItemData.decTen_10_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;
            }

            // 在庫情報
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 29)
            {
                // Stock rows increment the count but overwrite the three amounts, so only the last
                // code-29 row's amounts remain.
                ModMK2162A_Main.gItemData.intZai_S_Kai += 1;
                // The stock amounts come from GDATA1, GDATA2 and GDATA13 in that order. No branch
                // in this method writes a G stock amount.
                ModMK2162A_Main.gItemData.decZai_J_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                ModMK2162A_Main.gItemData.decZai_K_Kin = Conversions.ToDecimal(dROW["GDATA2"]);
                ModMK2162A_Main.gItemData.decZai_KF_Kin = Conversions.ToDecimal(dROW["GDATA13"]);
            }

            // Codes 300 and 291 only set amounts and touch no count. Code 300 reads GDATA1, while
            // code 291 reads GDATA3.
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 300)
            {
                // Code 300 is matched by none of the switches above, so this test is the only
                // place it changes gItemData.
                ModMK2162A_Main.gItemData.decZai_30_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
            }
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 291)
            {
                ModMK2162A_Main.gItemData.decZai_291_Kin = Conversions.ToDecimal(dROW["GDATA3"]);
            }



            // Deposit and withdrawal codes are checked in separate switches, so every code is
            // tested against both lists. The ranges 30 to 39 and 40 to 49 do not overlap, so at
            // most one of the two matches.
            switch (Conversions.ToInteger(dROW["GITEMKUBN"]))
            {
                // Deposit codes 30 to 39 map in order to slots 1 to 10. The count goes up by one
                // and the amount is replaced by GDATA1.
                case 30:
                    ModMK2162A_Main.gItemData.decNyk_1_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_1_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 31:
                    ModMK2162A_Main.gItemData.decNyk_2_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_2_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 32:
                    ModMK2162A_Main.gItemData.decNyk_3_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_3_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 33:
                    ModMK2162A_Main.gItemData.decNyk_4_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_4_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 34:
                    ModMK2162A_Main.gItemData.decNyk_5_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_5_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 35:
                    ModMK2162A_Main.gItemData.decNyk_6_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_6_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 36:
                    ModMK2162A_Main.gItemData.decNyk_7_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_7_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 37:
                    ModMK2162A_Main.gItemData.decNyk_8_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_8_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 38:
                    ModMK2162A_Main.gItemData.decNyk_9_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_9_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 39:
                    ModMK2162A_Main.gItemData.decNyk_10_Kai += 1;
                    ModMK2162A_Main.gItemData.decNyk_10_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;
            }

            // A code that is in neither this switch's withdrawal list nor its cancel and void list
            // leaves every field here unchanged.
            switch (Conversions.ToInteger(dROW["GITEMKUBN"]))
            {
                // Withdrawal codes 40 to 49 map in order to slots 1 to 10, and follow the same
                // count and amount rule as deposits.
                case 40:
                    ModMK2162A_Main.gItemData.decSyk_1_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_1_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 41:
                    ModMK2162A_Main.gItemData.decSyk_2_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_2_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 42:
                    ModMK2162A_Main.gItemData.decSyk_3_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_3_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 43:
                    ModMK2162A_Main.gItemData.decSyk_4_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_4_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 44:
                    ModMK2162A_Main.gItemData.decSyk_5_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_5_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 45:
                    ModMK2162A_Main.gItemData.decSyk_6_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_6_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 46:
                    ModMK2162A_Main.gItemData.decSyk_7_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_7_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 47:
                    ModMK2162A_Main.gItemData.decSyk_8_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_8_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 48:
                    ModMK2162A_Main.gItemData.decSyk_9_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_9_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                case 49:
                    ModMK2162A_Main.gItemData.decSyk_10_Kai += 1;
                    ModMK2162A_Main.gItemData.decSyk_10_Kin = Conversions.ToDecimal(dROW["GDATA1"]);
                    break;

                // Codes 91 to 94 are handled in this switch but change no Syk field.
                case 91:
                    // Cancel and void counts are set to 1 rather than incremented, because each
                    // row resets them to zero first.
                    ModMK2162A_Main.gItemData.decCANCEL1_Kai = 1;
                    // The first cancel and void kinds keep the sign of GDATA3, so 300 stays 300.
                    ModMK2162A_Main.gItemData.decCANCEL1_Kin = Conversions.ToDecimal(dROW["GDATA3"]);
                    break;

                case 92:
                    ModMK2162A_Main.gItemData.decCANCEL2_Kai = 1;
                    // The second cancel and void kinds store GDATA3 negated, so 300 becomes -300.
                    ModMK2162A_Main.gItemData.decCANCEL2_Kin = -Conversions.ToDecimal(dROW["GDATA3"]);
                    break;

                case 93:
                    ModMK2162A_Main.gItemData.decVOID1_Kai = 1;
                    ModMK2162A_Main.gItemData.decVOID1_Kin = Conversions.ToDecimal(dROW["GDATA3"]);
                    break;

                case 94:
                    ModMK2162A_Main.gItemData.decVOID2_Kai = 1;
                    ModMK2162A_Main.gItemData.decVOID2_Kin = -Conversions.ToDecimal(dROW["GDATA3"]);
                    break;
            }


            // Code 50 splits one row's GDATA3 into a taxable part and a non-taxable part. The T
            // group holds the taxable net, its tax and its gross. The N group holds GDATA9 with a
            // tax of zero.
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 50)                         // 課税売上 -------------------------
            {
                // Taxable net sales equal GDATA3 minus both tax columns minus the non-taxable part
                // in GDATA9. For example, 1100 - (90 + 10 + 200) = 800. The taxable gross (GDATA3
                // - GDATA9) is then 900, and the non-taxable amount is 200.
                ModMK2162A_Main.gItemData.decVat_T_Taxable_Uri = (Conversions.ToDecimal(dROW["GDATA3"]) - (Conversions.ToDecimal(dROW["GDATA10"]) + Conversions.ToDecimal(dROW["GDATA11"]) + Conversions.ToDecimal(dROW["GDATA9"])));
                ModMK2162A_Main.gItemData.decVat_T_Taxable_Tax = Conversions.ToDecimal(dROW["GDATA10"]) + Conversions.ToDecimal(dROW["GDATA11"]);
                // Code 50 sets the same sales tax field as code 3; subMain_Update adds it to
                // URI_VAT_KIN for code 3 only, so the day's tax is counted once.
                ModMK2162A_Main.gItemData.decUri_Vat_Kin = Conversions.ToDecimal(dROW["GDATA10"]) + Conversions.ToDecimal(dROW["GDATA11"]);
                // The taxable gross still includes the tax, so gross minus net equals the tax: 900
                // - 800 = 100 in the example above.
                ModMK2162A_Main.gItemData.decVat_T_Taxable_Uris = Conversions.ToDecimal(dROW["GDATA3"]) - Conversions.ToDecimal(dROW["GDATA9"]);
                // The non-taxable part carries no tax, so its net and its gross both equal GDATA9,
                // which is 200 in the example above.
                ModMK2162A_Main.gItemData.decVat_N_Taxable_Uri = Conversions.ToDecimal(dROW["GDATA9"]);
                ModMK2162A_Main.gItemData.decVat_N_Taxable_Tax = 0;
                ModMK2162A_Main.gItemData.decVat_N_Taxable_Uris = Conversions.ToDecimal(dROW["GDATA9"]);
            }

            // Codes 60 and 61 write the same fields, and the later row wins.
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 60 || Conversions.ToInteger(dROW["GITEMKUBN"]) == 61)
            {
                // Sales here exclude both tax columns. For example, 1100 - 90 - 10 = 1000.
                ModMK2162A_Main.gItemData.decPdc_Uri = (Conversions.ToDecimal(dROW["GDATA3"]) - Conversions.ToDecimal(dROW["GDATA10"]) - Conversions.ToDecimal(dROW["GDATA11"]));
                // Both codes fill the same three fields. Only intItemKubn, passed on below, tells
                // a code-60 row from a code-61 row.
                ModMK2162A_Main.gItemData.decPdc_Kosu = Conversions.ToDecimal(dROW["GDATA2"]);
                // Here GDATA1 and GDATA2 hold counts, while for code 29 the same columns hold
                // stock amounts. The meaning of each GDATA column depends on GITEMKUBN.
                ModMK2162A_Main.gItemData.decPdc_Kyaku = Conversions.ToDecimal(dROW["GDATA1"]);
            }

            // Point figures come from GDATA4, GDATA2 and GDATA3 in that order for return, add and
            // adjustment, and replace any earlier values.
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 52)
            {
                // No field for issued points is set in this method. Code 52 changes only the
                // return, add and adjustment fields.
                ModMK2162A_Main.gItemData.decPnt_Return = Conversions.ToDecimal(dROW["GDATA4"]);
                ModMK2162A_Main.gItemData.decPnt_Add = Conversions.ToDecimal(dROW["GDATA2"]);
                // Here GDATA3 is a point figure, while for most other codes in this method it is a
                // sales amount.
                ModMK2162A_Main.gItemData.decPnt_Adjustment = Conversions.ToDecimal(dROW["GDATA3"]);
            }

            // ------------
            // 免税
            if (Conversions.ToInteger(dROW["GITEMKUBN"]) == 95)
            {
                // The duty-free count is read from GDATA1 rather than incremented, so a single row
                // can carry any count.
                ModMK2162A_Main.gItemData.decMen_Kai = Conversions.ToDecimal(dROW["GDATA1"]);
                // The Tai figure comes from GDATA9 and the amount from GDATA3. The column mapping
                // matches the non-taxable split of code 50, where GDATA9 is also the separate
                // part.
                ModMK2162A_Main.gItemData.decMen_Tai = Conversions.ToDecimal(dROW["GDATA9"]);
                ModMK2162A_Main.gItemData.decMen_Kin = Conversions.ToDecimal(dROW["GDATA3"]);
            }

            // ここで加工したワークテーブルを（条件）合致するキーでデータに反映（更新・追加）
            intItemKubn = Conversions.ToInteger(dROW["GITEMKUBN"]);

            // 格納処理（店舗全体、レジ全体、全店全体を含む）
            if (ModMK2162A_Main.gblnItemRegno)
            {
                // The init flag is cleared before each pass, so sub値引き取得 starts fresh for every
                // key level.
                mintInitFlag = 0;
                // sub値引き取得 runs once per pass, before Find and before the insert or update. It
                // therefore sees gItemData with that pass's keys already set.
                sub値引き取得();
                // テーブル「gdtbMain」主キー設定済
                object[] dbKey = new object[2] { ModMK2162A_Main.gItemData.intTENPO, ModMK2162A_Main.gItemData.intRegno };
                // Rows.Find only works when gdtbMain has a primary key on the store and register
                // columns. Without one it throws MissingPrimaryKeyException. Each key pair gets at
                // most one summary row: the first row inserts it and later rows update it.
                DataRow drFound = ModMK2162A_Main.gdtbMain.Rows.Find(dbKey);

                // A null result means no summary row exists yet for this store and register, so a
                // new row is built from gItemData. Otherwise the found row is handed to the
                // update.
                if (drFound == null)
                { subMain_Insert(intItemKubn); }
                else
                { subMain_Update(intItemKubn, drFound); }
            }

            // The all-store pass must stay last. It overwrites intTENPO, and the store-wide pass
            // still needs the row's own value there. This method does not change the tallies
            // between passes, so every enabled pass applies the same row figures to its own key.
            if (ModMK2162A_Main.gblnItemTenpo)
            {
                // 9999 is the register number for the store-wide row. Because gItemData itself is
                // changed, the value stays 9999 for the all-store pass that follows.
                ModMK2162A_Main.gItemData.intRegno = 9999;
                mintInitFlag = 0;
                sub値引き取得();
                // テーブル「gdtbMain」主キー設定済
                object[] dbKey = new object[2] { ModMK2162A_Main.gItemData.intTENPO, ModMK2162A_Main.gItemData.intRegno };
                // For a row from store 12, this looks up the key (12, 9999), whatever the row's
                // own register number is.
                DataRow drFound = ModMK2162A_Main.gdtbMain.Rows.Find(dbKey);

                if (drFound == null)
                { subMain_Insert(intItemKubn); }
                else
                { subMain_Update(intItemKubn, drFound); }
            }

            // With all three flags set, one source row feeds three summary rows. For example, a
            // row for store 12, register 3 inserts into or updates (12, 3), (12, 9999) and (99999,
            // 9999).
            if (ModMK2162A_Main.gblnAllTenpo)
            {
                // 99999 with 9999 keys the single row that spans all stores. After this pass
                // gItemData keeps these keys instead of the row's own, until the next row reloads
                // them.
                ModMK2162A_Main.gItemData.intTENPO = 99999;
                // Both keys are replaced, so this pass finds the same summary row whichever store
                // or register the source row came from.
                ModMK2162A_Main.gItemData.intRegno = 9999;
                mintInitFlag = 0;
                sub値引き取得();
                // テーブル「gdtbMain」主キー設定済
                object[] dbKey = new object[2] { ModMK2162A_Main.gItemData.intTENPO, ModMK2162A_Main.gItemData.intRegno };
                DataRow drFound = ModMK2162A_Main.gdtbMain.Rows.Find(dbKey);

                if (drFound == null)
                { subMain_Insert(intItemKubn); }
                else
                { subMain_Update(intItemKubn, drFound); }
            }
        }
    }
}

/*
 * Holds one paper and ribbon print energy record with four level arrays of five values each. It
 * also defines the grid column layout that CPrintEnergyTable.Set reads, and Clone gives a copy
 * that shares no arrays.
 */
using System;

/// <summary>
/// 印字エネルギーデータ（用紙名とリボン名の組み合わせ一つ分）
/// </summary>
public class CPrintEnergyData
{
    // グリッドの列
    public const Int32 NO_COLUMN = 0;
    public const Int32 SERIALNUMBER_COLUMN = 1;
    public const Int32 PAPER_NAME_COLUMN = 2;
    public const Int32 RIBBON_NAME_COLUMN = 3;
    public const Int32 CONT_COUNT_MAX = 5;
    public const Int32 HIGH_CONT_COLUMN = 4;
    /// <summary>
    /// Each level takes five consecutive columns: High 4–8, Medium 9–13, Low 14–18 and Reserve
    /// 19–23.
    /// </summary>
    public const Int32 MEDIUM_CONT_COLUMN = HIGH_CONT_COLUMN + CONT_COUNT_MAX;
    public const Int32 LOW_CONT_COLUMN = MEDIUM_CONT_COLUMN + CONT_COUNT_MAX;
    public const Int32 RESERVE_COLUMN = LOW_CONT_COLUMN + CONT_COUNT_MAX;
    // グリッドは最後に空の入力行を持つ
    public const Int32 OFFSET = 2;

    public UInt32 SerialNumber;
    public string PaperName = "";
    public string RibbonName = "";
    public Int16[] HighCont = new Int16[CONT_COUNT_MAX];
    public Int16[] MediumCont = new Int16[CONT_COUNT_MAX];
    public Int16[] LowCont = new Int16[CONT_COUNT_MAX];
    public Int16[] ReserveCont = new Int16[CONT_COUNT_MAX];

    // データのコピー（配列も複製する）
    public CPrintEnergyData Clone()
    {
        // MemberwiseClone leaves the clone sharing the original's arrays, so each array is
        // replaced with its own copy; editing the clone then leaves the original unchanged.
        CPrintEnergyData data = (CPrintEnergyData)this.MemberwiseClone();
        data.HighCont = (Int16[])this.HighCont.Clone();
        data.MediumCont = (Int16[])this.MediumCont.Clone();
        data.LowCont = (Int16[])this.LowCont.Clone();
        data.ReserveCont = (Int16[])this.ReserveCont.Clone();
        return data;
    }
}

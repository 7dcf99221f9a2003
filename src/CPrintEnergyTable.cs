/*
 * Holds print-energy records grouped by paper name and moves them between that store and a
 * DataGridView. Set reads grid rows in through a per-row Set overload, and Get writes one paper's
 * records back as numbered rows. Other methods look records up by paper index, serial number or
 * grid cell, or find a pair of records with given values inside one paper. A header object holds
 * the revision and the highest serial number that lookups accept. Clone gives a copy whose header,
 * paper list and records are separate from the original's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;

public partial class CPrintEnergyTable
{
    /// <summary>
    /// Header that supplies Revision and the SerialNumberMax bound checked by GetPrintEnergyData;
    /// Clone gives each copy its own header.
    /// </summary>
    CPrintEnergyHead c_PrintEnergyHead;
    /// <summary>
    /// Papers in display order, each with a PaperName and its own c_PrintEnergyDataList;
    /// index-based methods address papers by position in this list.
    /// </summary>
    CPaperList c_PaperList;

    /// <summary>
    /// Result codes are static fields, not const, so they can be reassigned. Get(rows, paperName)
    /// returns LOAD_OK (0) when the paper has no records.
    /// </summary>
    public static Int32 LOAD_OK = 0;
    public static Int32 EACCESS = 1;
    public static Int32 ESIZE = 2;
    public static Int32 EBAD = 3;
    public static Int32 EVERSION = 4;
    public static Int32 ECHECKSUM = 5;

    public CPrintEnergyTable()
    {
        this.c_PrintEnergyHead = new CPrintEnergyHead();
        this.c_PaperList = new CPaperList();
    }

    // テーブルの設定
    public Int32 Set(DataGridViewRowCollection row)
    {
        int i;
        int ret = 1;
        
        // A first row with no paper name makes the call return 1 without touching the stored
        // papers.
        if (row[0].Cells[CPrintEnergyData.PAPER_NAME_COLUMN].Value == null)
        {
            return 1;
        }
        
        // The paper name in the first row is passed to Clear before any row is read.
        this.c_PaperList.Clear((row[0].Cells[CPrintEnergyData.PAPER_NAME_COLUMN].Value).ToString());
        for (i = 0; i < row.Count; i++)
        {
            // The grid's placeholder row for new entries comes after the real data, so reading
            // stops there.
            if (row[i].IsNewRow)
            {
                break; // 最後でブレーク
            }

            // Returns 0 at the first row whose Set gives 0, leaving rows after it unread;
            // otherwise returns 1.
            if (Set(row[i].Cells) == 0)
            {
                ret = 0;
                break;
            }
        }
        return ret;
    }

    // テーブルの取得
    public Int32 Get(DataGridViewRowCollection rows, string paperName)
    {
        Int32 i;
        Int32 j;
        // The grid is cleared first, so a paper with no records leaves it empty and returns
        // LOAD_OK (0); a filled grid returns 1.
        rows.Clear();

        List<CPrintEnergyData> data = this.c_PaperList.GetPrintEnergyDataList(paperName);
        if (data == null)
        {
            return CPrintEnergyTable.LOAD_OK;
        }

        // The number shown in the No column counts from 1, not from the record's list index.
        int index = 1;

        for (i = 0; i < data.Count; i++)
        {
            rows.Add();
            // rows.Count - OFFSET picks the row that rows.Add() just created; every cell of one
            // record is written to that same row.
            rows[rows.Count - CPrintEnergyData.OFFSET].Cells[CPrintEnergyData.NO_COLUMN].Value = index;
            index = index + 1;
            rows[rows.Count - CPrintEnergyData.OFFSET].Cells[CPrintEnergyData.SERIALNUMBER_COLUMN].Value = data[i].SerialNumber;
            rows[rows.Count - CPrintEnergyData.OFFSET].Cells[CPrintEnergyData.PAPER_NAME_COLUMN].Value = data[i].PaperName;
            rows[rows.Count - CPrintEnergyData.OFFSET].Cells[CPrintEnergyData.RIBBON_NAME_COLUMN].Value = data[i].RibbonName;

            // index2 walks four back-to-back blocks of CONT_COUNT_MAX columns, starting at
            // HIGH_CONT_COLUMN, in the order High, Medium, Low, Reserve. GetValue reads these
            // columns through separate constants, so those constants must match this layout. For
            // example, with HIGH_CONT_COLUMN 4 and CONT_COUNT_MAX 5, the Medium values go to
            // columns 9 to 13.
            Int32 index2 = CPrintEnergyData.HIGH_CONT_COLUMN;
            for (j = 0; j < CPrintEnergyData.CONT_COUNT_MAX; j++)
            {
                rows[rows.Count - CPrintEnergyData.OFFSET].Cells[index2].Value = data[i].HighCont[j];
                index2++;
            }
            for (j = 0; j < CPrintEnergyData.CONT_COUNT_MAX; j++)
            {
                rows[rows.Count - CPrintEnergyData.OFFSET].Cells[index2].Value = data[i].MediumCont[j];
                index2++;
            }
            for (j = 0; j < CPrintEnergyData.CONT_COUNT_MAX; j++)
            {
                rows[rows.Count - CPrintEnergyData.OFFSET].Cells[index2].Value = data[i].LowCont[j];
                index2++;
            }
            for (j = 0; j < CPrintEnergyData.CONT_COUNT_MAX; j++)
            {
                rows[rows.Count - CPrintEnergyData.OFFSET].Cells[index2].Value = data[i].ReserveCont[j];
                index2++;
            }
        }
        return 1;
    }

        
    // テーブルの取得
    public List<CPrintEnergyData> Get(string paperName)
    {
        // Returns the stored list itself, or null when there is no match. Get(rows, paperName)
        // checks for that null, and changes made to the list change the table.
        return this.c_PaperList.GetPrintEnergyDataList(paperName);
    }

    // テーブルの取得
    public List<CPrintEnergyData> Get(Int32 paperNameIndex)
    {
        // An index outside the list gives null rather than an exception. A valid index returns the
        // paper's live record list.
        if (paperNameIndex < 0 || paperNameIndex >= this.c_PaperList.Count)
        {
            return null;
        }
        return this.c_PaperList[paperNameIndex].c_PrintEnergyDataList;
    }

    // シリアル番号によるテーブルの取得
    public CPrintEnergyData GetPrintEnergyData(UInt32 serialNumber)
    {
        // Serials above the header's maximum are turned away before any scan. Otherwise every
        // paper is searched in order and the first record with that serial is returned, or null if
        // none has it.
        if (serialNumber > this.c_PrintEnergyHead.SerialNumberMax)
        {
            return null;
        }
        for (int i = 0; i < this.c_PaperList.Count; i++)
        {
            for (int j = 0; j < this.c_PaperList[i].c_PrintEnergyDataList.Count; j++)
            {
                if (this.c_PaperList[i].c_PrintEnergyDataList[j].SerialNumber == serialNumber)
                {
                    return this.c_PaperList[i].c_PrintEnergyDataList[j];
                 }
            }
        }
        return null;
    }

    // リビジョンの設定
    public UInt32 Revision
    {
        get { return c_PrintEnergyHead.Revision; }
        set { c_PrintEnergyHead.Revision = value; }
    }

    public Int32 GetPaperNameListCount()
    {
        return this.c_PaperList.Count;
    }

    public string GetPaperName(Int32 index)
    {
        // An index out of range gives null; SetPaperName below ignores such an index without
        // reporting it.
        if (index >= 0 && index < this.c_PaperList.Count)
        {
            return this.c_PaperList[index].PaperName;
        }
        return null;
    }

    public void SetPaperName(Int32 index, string paperName)
    {
        if (index >= 0 && index < this.c_PaperList.Count)
        {
            this.c_PaperList[index].PaperName = paperName;
        }
    }

    // テーブルの値の取得
    public string GetValue(Int32 paperIndex, Int32 rowIndex, Int32 columnIndex)
    {
        if (paperIndex >= 0 && paperIndex < this.c_PaperList.Count)
        {
            if (rowIndex >= 0 && rowIndex < this.c_PaperList[paperIndex].c_PrintEnergyDataList.Count)
            {
                // Only the ribbon-name column and the four value blocks are answered. Any other
                // column, such as No, serial or paper name, falls through to null, as does a paper
                // or row index out of range.
                if (columnIndex == CPrintEnergyData.RIBBON_NAME_COLUMN)
                {
                    return this.c_PaperList[paperIndex].c_PrintEnergyDataList[rowIndex].RibbonName;
                }
                if (columnIndex >= CPrintEnergyData.HIGH_CONT_COLUMN && columnIndex < CPrintEnergyData.HIGH_CONT_COLUMN + CPrintEnergyData.CONT_COUNT_MAX)
                {
                    // The offset into the block selects the array element. For example,
                    // columnIndex = HIGH_CONT_COLUMN + 2 returns HighCont[2] as text.
                    return this.c_PaperList[paperIndex].c_PrintEnergyDataList[rowIndex].HighCont[columnIndex - CPrintEnergyData.HIGH_CONT_COLUMN].ToString();
                }
                if (columnIndex >= CPrintEnergyData.MEDIUM_CONT_COLUMN && columnIndex < CPrintEnergyData.MEDIUM_CONT_COLUMN + CPrintEnergyData.CONT_COUNT_MAX)
                {
                    return this.c_PaperList[paperIndex].c_PrintEnergyDataList[rowIndex].MediumCont[columnIndex - CPrintEnergyData.MEDIUM_CONT_COLUMN].ToString();
                }
                if (columnIndex >= CPrintEnergyData.LOW_CONT_COLUMN && columnIndex < CPrintEnergyData.LOW_CONT_COLUMN + CPrintEnergyData.CONT_COUNT_MAX)
                {
                    return this.c_PaperList[paperIndex].c_PrintEnergyDataList[rowIndex].LowCont[columnIndex - CPrintEnergyData.LOW_CONT_COLUMN].ToString();
                }
                if (columnIndex >= CPrintEnergyData.RESERVE_COLUMN && columnIndex < CPrintEnergyData.RESERVE_COLUMN + CPrintEnergyData.CONT_COUNT_MAX)
                {
                    return this.c_PaperList[paperIndex].c_PrintEnergyDataList[rowIndex].ReserveCont[columnIndex - CPrintEnergyData.RESERVE_COLUMN].ToString();
                }
            }
        }
        return null;
    }

    // テーブルのコピー（ヘッダー、用紙のリストとデータも複製する）
    public CPrintEnergyTable Clone()
    {
        // MemberwiseClone copies every field, and the header and paper list are then replaced.
        // Without that, the copy would share them with the original.
        CPrintEnergyTable table = (CPrintEnergyTable)this.MemberwiseClone();
        table.c_PrintEnergyHead = this.c_PrintEnergyHead.Clone();
        table.c_PaperList = new CPaperList();
        foreach (CPaper paper in this.c_PaperList)
        {
            // Each paper is rebuilt from its name, and each record is copied with its own Clone,
            // so edits to the copy do not reach the original.
            CPaper copy = new CPaper(paper.PaperName);
            copy.c_PrintEnergyDataList = paper.c_PrintEnergyDataList.ConvertAll(data => data.Clone());
            table.c_PaperList.Add(copy);
        }
        return table;
    }

    // 用紙名の追加
    public void Add(string paperName)
    {
        this.c_PaperList.Add(new CPaper(paperName));
    }

    // 用紙名の挿入
    public void Insert(Int32 index, string paperName)
    {
        // Index checks for Insert, RemoveAt and Swap are left to CPaperList.
        this.c_PaperList.Insert(index, new CPaper(paperName));
    }

    // 用紙名の削除
    public void RemoveAt(Int32 index)
    {
        this.c_PaperList.RemoveAt(index);
    }

    // 用紙名の移動
    public void Swap(Int32 index, Int32 offset)
    {
        this.c_PaperList.Swap_PaperList(index, offset);
    }

    // 重複する組み合わせを検索する
    public Int16[] FindTable(Int16[,] HighCont, Int16[,] MediumCont, Int16[,] LowCont, Int16[,] ReserveCont)
    {
        Int32 i;
        Int32 j;
        // The result stays {0, 0} when no matching pair is found.
        Int16[] ret = new Int16[2] { 0, 0 };

        // Row 0 of each argument array describes the first record and row 1 the second. A match
        // needs both records in the same paper, and only elements 0 to 4 are compared. If rows 0
        // and 1 are equal, k can land on j, so a single record can match both.
        for (i = 0; i < this.c_PaperList.Count; i++)
        {
            for (j = 0; j < this.c_PaperList[i].c_PrintEnergyDataList.Count; j++)
            {
                if ((this.c_PaperList[i].c_PrintEnergyDataList[j].HighCont[0] == HighCont[0, 0]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].HighCont[1] == HighCont[0, 1]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].HighCont[2] == HighCont[0, 2]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].HighCont[3] == HighCont[0, 3]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].HighCont[4] == HighCont[0, 4]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].MediumCont[0] == MediumCont[0, 0]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].MediumCont[1] == MediumCont[0, 1]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].MediumCont[2] == MediumCont[0, 2]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].MediumCont[3] == MediumCont[0, 3]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].MediumCont[4] == MediumCont[0, 4]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].LowCont[0] == LowCont[0, 0]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].LowCont[1] == LowCont[0, 1]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].LowCont[2] == LowCont[0, 2]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].LowCont[3] == LowCont[0, 3]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].LowCont[4] == LowCont[0, 4]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].ReserveCont[0] == ReserveCont[0, 0]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].ReserveCont[1] == ReserveCont[0, 1]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].ReserveCont[2] == ReserveCont[0, 2]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].ReserveCont[3] == ReserveCont[0, 3]) &&
                    (this.c_PaperList[i].c_PrintEnergyDataList[j].ReserveCont[4] == ReserveCont[0, 4]))
                {
                    for (int k = 0; k < this.c_PaperList[i].c_PrintEnergyDataList.Count; k++)
                    {
                        if ((this.c_PaperList[i].c_PrintEnergyDataList[k].HighCont[0] == HighCont[1, 0]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].HighCont[1] == HighCont[1, 1]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].HighCont[2] == HighCont[1, 2]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].HighCont[3] == HighCont[1, 3]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].HighCont[4] == HighCont[1, 4]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].MediumCont[0] == MediumCont[1, 0]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].MediumCont[1] == MediumCont[1, 1]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].MediumCont[2] == MediumCont[1, 2]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].MediumCont[3] == MediumCont[1, 3]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].MediumCont[4] == MediumCont[1, 4]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].LowCont[0] == LowCont[1, 0]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].LowCont[1] == LowCont[1, 1]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].LowCont[2] == LowCont[1, 2]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].LowCont[3] == LowCont[1, 3]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].LowCont[4] == LowCont[1, 4]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].ReserveCont[0] == ReserveCont[1, 0]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].ReserveCont[1] == ReserveCont[1, 1]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].ReserveCont[2] == ReserveCont[1, 2]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].ReserveCont[3] == ReserveCont[1, 3]) &&
                            (this.c_PaperList[i].c_PrintEnergyDataList[k].ReserveCont[4] == ReserveCont[1, 4]))
                        {
                            // The serial numbers of the first matching pair, in paper order, are
                            // returned as Int16, so they are cut down to 16 bits.
                            ret[0] = (Int16)this.c_PaperList[i].c_PrintEnergyDataList[j].SerialNumber;
                            ret[1] = (Int16)this.c_PaperList[i].c_PrintEnergyDataList[k].SerialNumber;
                            return ret;
                        }
                    }
                }
            }
        }
        return ret;
    }

    protected static string Get_Name(object val)
    {
        // A null cell value gives an empty string; any other value gives its text with surrounding
        // whitespace removed.
        if (val == null)
            return "";
        return val.ToString().Trim();
    }
    protected static unsafe uint Get_CheckSum(byte* src, int length)
    {
        int i;
        uint sum = 0;
        uint sum2 = 0;
        uint ext = 0;

        // Even-offset bytes go into sum and odd-offset bytes into sum2, so the result is the plain
        // sum of all bytes, wrapping at 2^32. With an odd length the last byte is added as ext.
        // For example, bytes 1, 2, 3 give sum 1, sum2 2 and ext 3, for 6. A length of 0 gives 0.
        // The caller must make sure length bytes can be read from src.
        for (i = 0; i + 2 <= length; i += 2)
        {
            sum += src[i];
            sum2 += src[i + 1];
        }

        // 8 bit left overs

        if (i < length)
            ext = src[i];

        return sum2 + sum + ext;
    }

}

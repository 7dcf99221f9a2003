/*
 * Reads a print energy table file into a header and a paper list, and adds grid rows to the
 * current list. Load checks size, version, exact length and checksum before parsing any record. It
 * assigns c_PrintEnergyHead and c_PaperList only after every record passes, so any error return
 * leaves the current table untouched. Set converts one grid row and appends it under its paper,
 * creating the paper on first use.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

public partial class CPrintEnergyTable
{
    // ファイルの各部の大きさ
    const Int32 HEAD_SIZE = 16;
    const Int32 NAME_SIZE = 32;
    /// <summary>
    /// A record holds a 4-byte serial, two 32-byte names and four levels of five Int16 values: 4 +
    /// 64 + 40 = 108 bytes.
    /// </summary>
    const Int32 RECORD_SIZE = 4 + NAME_SIZE * 2 + CPrintEnergyData.CONT_COUNT_MAX * 4 * 2;
    const Int32 CHECKSUM_SIZE = 4;

    // テーブルファイルの読み込み
    public unsafe Int32 Load(string fileName)
    {
        byte[] buf;
        try
        {
            buf = File.ReadAllBytes(fileName);
        }
        catch (Exception)
        {
            return EACCESS;
        }
        if (buf.Length < HEAD_SIZE + CHECKSUM_SIZE)
        {
            return ESIZE;
        }

        CPrintEnergyHead head = new CPrintEnergyHead();
        head.Version = BitConverter.ToInt32(buf, 0);
        head.Revision = BitConverter.ToUInt32(buf, 4);
        head.SerialNumberMax = BitConverter.ToUInt32(buf, 8);
        head.Count = BitConverter.ToInt32(buf, 12);
        if (head.Version != CPrintEnergyHead.VERSION)
        {
            return EVERSION;
        }
        // The long cast keeps Count * RECORD_SIZE from overflowing Int32. For example, Count 2
        // needs exactly 16 + 216 + 4 = 236 bytes, so any extra or missing byte fails.
        if (head.Count < 0 || (long)buf.Length != HEAD_SIZE + (long)head.Count * RECORD_SIZE + CHECKSUM_SIZE)
        {
            return ESIZE;
        }
        fixed (byte* src = buf)
        {
            // The checksum covers every byte before the final four, and those four hold the
            // expected value.
            if (Get_CheckSum(src, buf.Length - CHECKSUM_SIZE) != BitConverter.ToUInt32(buf, buf.Length - CHECKSUM_SIZE))
            {
                return ECHECKSUM;
            }
        }

        CPaperList paperList = new CPaperList();
        for (int i = 0; i < head.Count; i++)
        {
            int pos = HEAD_SIZE + i * RECORD_SIZE;
            CPrintEnergyData data = new CPrintEnergyData();
            data.SerialNumber = BitConverter.ToUInt32(buf, pos);
            // Names are UTF-8 text in fixed 32-byte fields padded with NUL characters, which
            // TrimEnd removes.
            data.PaperName = Encoding.UTF8.GetString(buf, pos + 4, NAME_SIZE).TrimEnd('\0');
            data.RibbonName = Encoding.UTF8.GetString(buf, pos + 4 + NAME_SIZE, NAME_SIZE).TrimEnd('\0');
            // A serial number must lie in 1..SerialNumberMax, and both names must be non-empty;
            // one bad record rejects the whole file.
            if (data.SerialNumber == 0 || data.SerialNumber > head.SerialNumberMax || data.PaperName.Length == 0 || data.RibbonName.Length == 0)
            {
                return EBAD;
            }
            pos += 4 + NAME_SIZE * 2;
            // The values follow in High, Medium, Low, Reserve order, five Int16 values per level.
            Int16[][] conts = { data.HighCont, data.MediumCont, data.LowCont, data.ReserveCont };
            foreach (Int16[] cont in conts)
            {
                for (int j = 0; j < CPrintEnergyData.CONT_COUNT_MAX; j++)
                {
                    cont[j] = BitConverter.ToInt16(buf, pos);
                    pos += 2;
                }
            }
            // Papers keep the order in which their names first appear, and records keep file order
            // within each paper.
            if (paperList.GetPaper(data.PaperName) == null)
            {
                paperList.Add(new CPaper(data.PaperName));
            }
            paperList.GetPrintEnergyDataList(data.PaperName).Add(data);
        }

        this.c_PrintEnergyHead = head;
        this.c_PaperList = paperList;
        return LOAD_OK;
    }

    // グリッドの一行をその用紙のリストに設定（読めないセルがある場合は 0）
    public Int32 Set(DataGridViewCellCollection cells)
    {
        CPrintEnergyData data = new CPrintEnergyData();
        try
        {
            // Convert turns a null cell value into 0. A value that cannot be converted throws, and
            // the row is then rejected with 0 and the list is left unchanged.
            data.SerialNumber = Convert.ToUInt32(cells[CPrintEnergyData.SERIALNUMBER_COLUMN].Value);
            data.PaperName = Get_Name(cells[CPrintEnergyData.PAPER_NAME_COLUMN].Value);
            data.RibbonName = Get_Name(cells[CPrintEnergyData.RIBBON_NAME_COLUMN].Value);
            for (int j = 0; j < CPrintEnergyData.CONT_COUNT_MAX; j++)
            {
                data.HighCont[j] = Convert.ToInt16(cells[CPrintEnergyData.HIGH_CONT_COLUMN + j].Value);
                data.MediumCont[j] = Convert.ToInt16(cells[CPrintEnergyData.MEDIUM_CONT_COLUMN + j].Value);
                data.LowCont[j] = Convert.ToInt16(cells[CPrintEnergyData.LOW_CONT_COLUMN + j].Value);
                data.ReserveCont[j] = Convert.ToInt16(cells[CPrintEnergyData.RESERVE_COLUMN + j].Value);
            }
        }
        catch (Exception)
        {
            return 0;
        }
        if (this.c_PaperList.GetPaper(data.PaperName) == null)
        {
            this.c_PaperList.Add(new CPaper(data.PaperName));
        }
        // No duplicate check is made, so the row is always appended.
        this.c_PaperList.GetPrintEnergyDataList(data.PaperName).Add(data);
        return 1;
    }
}

/*
 * Builds binary print energy table files byte by byte and checks CPrintEnergyTable against them
 * and against the table file shipped beside the tests. Write lays out a 16-byte header (version, a
 * fixed 1, the highest serial and the record count). Each record follows as a serial, two 32-byte
 * zero-padded UTF-8 names and 20 shorts, and a uint sum of every earlier byte ends the file. The
 * tests cover Load's error codes, the copy to and from a DataGridView, the paper list calls,
 * FindTable and Clone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SettingTool.Tests
{
    /// <summary>
    /// The print energy table: its file's error codes and the table's own calls.
    /// </summary>
    public class PrintEnergyTableTests
    {
        /// <summary>
        /// Later tests rely on this file listing 普通紙ラベル with three ribbons and 光沢ラベル with two, the
        /// latter holding entries 4 and 5.
        /// </summary>
        static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MainForm.PrintEnergyTableFileName);

        /// <summary>Writes a table file: header, records (serial, paper, ribbon) and checksum.</summary>
        internal static string Write(int version, uint serialMax, params Tuple<uint, string, string>[] records)
        {
            List<byte> bytes = new List<byte>();
            // The header fields sit at offsets 0, 4, 8 and 12, so the first record's serial fills
            // bytes 16 to 19 and its paper name starts at byte 20.
            bytes.AddRange(BitConverter.GetBytes(version));
            bytes.AddRange(BitConverter.GetBytes(1u));
            bytes.AddRange(BitConverter.GetBytes(serialMax));
            bytes.AddRange(BitConverter.GetBytes(records.Length));
            foreach (var record in records)
            {
                bytes.AddRange(BitConverter.GetBytes(record.Item1));
                foreach (string name in new[] { record.Item2, record.Item3 })
                {
                    byte[] text = new byte[32];
                    // Unused bytes stay zero; a name over 32 bytes makes CopyTo throw.
                    Encoding.UTF8.GetBytes(name).CopyTo(text, 0);
                    bytes.AddRange(text);
                }
                for (int i = 0; i < 20; i++)
                {
                    // Values are serial * 100 + i, so serial 1 gets 100 to 119 and serial 3 gets
                    // 300 to 319.
                    bytes.AddRange(BitConverter.GetBytes((short)(record.Item1 * 100 + i)));
                }
            }
            uint sum = 0;
            foreach (byte b in bytes)
            {
                sum += b;
            }
            bytes.AddRange(BitConverter.GetBytes(sum));
            string file = Helper.TempFile(".dat");
            File.WriteAllBytes(file, bytes.ToArray());
            return file;
        }

        internal static Tuple<uint, string, string> Record(uint serial, string paper, string ribbon)
        {
            return Tuple.Create(serial, paper, ribbon);
        }

        [Fact]
        public void LoadReportsEachErrorCode()
        {
            CPrintEnergyTable table = new CPrintEnergyTable();
            // A path with no table written in it gives EACCESS.
            Assert.Equal(CPrintEnergyTable.EACCESS, table.Load(Helper.TempFile(".dat")));
            // Version 2 gives EVERSION. With the highest serial at 5, serial 6, serial 0 and an
            // empty paper name each give EBAD.
            Assert.Equal(CPrintEnergyTable.EVERSION, table.Load(Write(2, 5, Record(1, "A", "a"))));
            Assert.Equal(CPrintEnergyTable.EBAD, table.Load(Write(1, 5, Record(6, "A", "a"))));
            Assert.Equal(CPrintEnergyTable.EBAD, table.Load(Write(1, 5, Record(0, "A", "a"))));
            Assert.Equal(CPrintEnergyTable.EBAD, table.Load(Write(1, 5, Record(1, "", "a"))));

            string file = Write(1, 5, Record(1, "A", "a"));
            byte[] bytes = File.ReadAllBytes(file);
            // Flipping the low bit of byte 20 changes the paper name's first byte while the stored
            // sum stays the same, giving ECHECKSUM. One record makes 16 + 108 + 4 = 128 bytes, and
            // dropping the last byte gives ESIZE.
            bytes[20] ^= 1;
            File.WriteAllBytes(file, bytes);
            Assert.Equal(CPrintEnergyTable.ECHECKSUM, table.Load(file));
            File.WriteAllBytes(file, bytes.Take(bytes.Length - 1).ToArray());
            Assert.Equal(CPrintEnergyTable.ESIZE, table.Load(file));

            // a failed load keeps the table empty
            Assert.Equal(0, table.GetPaperNameListCount());
            // Papers come out in first-seen order with A listed once, and A's ribbons a and c keep
            // record order.
            Assert.Equal(CPrintEnergyTable.LOAD_OK, table.Load(Write(1, 5, Record(1, "A", "a"), Record(2, "B", "b"), Record(3, "A", "c"))));
            Assert.Equal(new[] { "A", "B" }, new[] { table.GetPaperName(0), table.GetPaperName(1) });
            Assert.Equal(new[] { "a", "c" }, table.Get("A").Select(d => d.RibbonName));
        }

        [Fact]
        public void GridRoundTripEditsThePaper()
        {
            CPrintEnergyTable table = new CPrintEnergyTable();
            Assert.Equal(CPrintEnergyTable.LOAD_OK, table.Load(Shipped));
            DataGridView grid = new DataGridView();
            grid.ColumnCount = CPrintEnergyData.RESERVE_COLUMN + CPrintEnergyData.CONT_COUNT_MAX;
            table.Get(grid.Rows, "普通紙ラベル");
            // Three ribbon rows plus the new-row entry that DataGridView adds while users may add
            // rows.
            Assert.Equal(3 + 1, grid.Rows.Count);
            // Rows are numbered from 1 in the number column.
            Assert.Equal(1, grid.Rows[0].Cells[CPrintEnergyData.NO_COLUMN].Value);
            Assert.Equal("セミレジンリボン", grid.Rows[1].Cells[CPrintEnergyData.RIBBON_NAME_COLUMN].Value);
            Assert.Equal((short)20, grid.Rows[0].Cells[CPrintEnergyData.LOW_CONT_COLUMN].Value);

            // Row 1 is edited with the text "77" and row 2 removed. Set returns 1, the paper keeps
            // two ribbons, and GetValue at paper 0, ribbon 1 gives "77" back as text.
            grid.Rows[1].Cells[CPrintEnergyData.MEDIUM_CONT_COLUMN + 1].Value = "77";
            grid.Rows.RemoveAt(2);
            Assert.Equal(1, table.Set(grid.Rows));
            Assert.Equal(2, table.Get("普通紙ラベル").Count);
            Assert.Equal("77", table.GetValue(0, 1, CPrintEnergyData.MEDIUM_CONT_COLUMN + 1));
            Assert.Equal("セミレジンリボン", table.GetValue(0, 1, CPrintEnergyData.RIBBON_NAME_COLUMN));

            // a cell that cannot be read
            grid.Rows[0].Cells[CPrintEnergyData.HIGH_CONT_COLUMN].Value = "x";
            // Set gives 0 once a control cell holds "x".
            Assert.Equal(0, table.Set(grid.Rows));
        }

        [Fact]
        public void PaperListCallsActOnTheTable()
        {
            CPrintEnergyTable table = new CPrintEnergyTable();
            table.Load(Shipped);
            table.Add("C");
            table.Insert(0, "D");
            // Add appends C and Insert(0, "D") puts D first.
            Assert.Equal(new[] { "D", "普通紙ラベル", "光沢ラベル", "C" }, Enumerable.Range(0, 4).Select(table.GetPaperName));
            // Swap(1, 1) exchanges entry 1 with the one after it, giving D, 光沢ラベル, 普通紙ラベル, C.
            // RemoveAt(0) and renaming entry 2 then leave the list checked below.
            table.Swap(1, 1);
            table.RemoveAt(0);
            table.SetPaperName(2, "E");
            Assert.Equal(new[] { "光沢ラベル", "普通紙ラベル", "E" }, Enumerable.Range(0, 3).Select(table.GetPaperName));
            Assert.Equal(2, table.Get(0).Count);

            // Entry 4 belongs to 光沢ラベル, and 6 finds nothing.
            CPrintEnergyData data = table.GetPrintEnergyData(4);
            Assert.Equal("光沢ラベル", data.PaperName);
            Assert.Null(table.GetPrintEnergyData(6));

            // the two heads' control values found as one paper's pair of ribbons
            short[,] high = new short[2, 5], medium = new short[2, 5], low = new short[2, 5], reserve = new short[2, 5];
            // Head 0 takes entry 5 and head 1 entry 4, so FindTable returns {5, 4}. Changing one
            // reserve value makes it return {0, 0}.
            CPrintEnergyData[] pair = { table.GetPrintEnergyData(5), table.GetPrintEnergyData(4) };
            for (int head = 0; head < 2; head++)
            {
                for (int i = 0; i < 5; i++)
                {
                    high[head, i] = pair[head].HighCont[i];
                    medium[head, i] = pair[head].MediumCont[i];
                    low[head, i] = pair[head].LowCont[i];
                    reserve[head, i] = pair[head].ReserveCont[i];
                }
            }
            Assert.Equal(new short[] { 5, 4 }, table.FindTable(high, medium, low, reserve));
            reserve[1, 4]++;
            Assert.Equal(new short[] { 0, 0 }, table.FindTable(high, medium, low, reserve));

            // a copy is edited on its own
            CPrintEnergyTable copy = table.Clone();
            copy.GetPrintEnergyData(4).HighCont[0]++;
            copy.RemoveAt(0);
            copy.SetPaperName(0, "F");
            copy.Get(0).Clear();
            copy.Revision++;
            Assert.Equal(new[] { "光沢ラベル", "普通紙ラベル", "E" }, Enumerable.Range(0, 3).Select(table.GetPaperName));
            Assert.Equal(3, table.Get(1).Count);
            Assert.Equal(high[1, 0], table.GetPrintEnergyData(4).HighCont[0]);
            Assert.Equal(copy.Revision - 1, table.Revision);
        }
    }
}

/*
 * Looks up papers by exact name and reorders them. Load and Set call GetPaper and then
 * GetPrintEnergyDataList to append each record under its paper.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 用紙のリスト
/// </summary>
public class CPaperList : List<CPaper>
{
    // 用紙名による用紙の取得（無い場合は null）
    public CPaper GetPaper(string paperName)
    {
        // List.Find returns the first paper whose name matches by case-sensitive ordinal
        // comparison, or null if none does.
        return this.Find(paper => paper.PaperName == paperName);
    }

    // 用紙名による印字エネルギーデータのリストの取得（無い場合は null）
    public List<CPrintEnergyData> GetPrintEnergyDataList(string paperName)
    {
        CPaper paper = this.GetPaper(paperName);
        return (paper == null) ? null : paper.c_PrintEnergyDataList;
    }

    // 用紙の印字エネルギーデータを消去
    public void Clear(string paperName)
    {
        List<CPrintEnergyData> data = this.GetPrintEnergyDataList(paperName);
        if (data != null)
        {
            // Empties only the records; the paper entry itself stays in the list.
            data.Clear();
        }
    }

    // 用紙の移動（index の用紙と index + offset の用紙を入れ替える）
    public void Swap_PaperList(Int32 index, Int32 offset)
    {
        // An offset of -1 moves the paper up one place and +1 moves it down; a position outside
        // the list throws ArgumentOutOfRangeException.
        CPaper paper = this[index];
        this[index] = this[index + offset];
        this[index + offset] = paper;
    }
}

/*
 * Groups the print energy records that share one paper name, so CPaperList can find, fill and
 * clear them together.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 用紙（同じ用紙名の印字エネルギーデータのリスト）
/// </summary>
public class CPaper
{
    public string PaperName;
    public List<CPrintEnergyData> c_PrintEnergyDataList;

    public CPaper(string paperName)
    {
        this.PaperName = paperName;
        this.c_PrintEnergyDataList = new List<CPrintEnergyData>();
    }
}

/*
 * Holds the 16-byte table file header that Load reads and checks: Version must equal VERSION, and
 * Count gives the number of records.
 */
using System;

/// <summary>
/// 印字エネルギーテーブルのヘッダー
/// </summary>
public class CPrintEnergyHead
{
    public const Int32 VERSION = 1;

    public Int32 Version = VERSION;
    public UInt32 Revision;
    public UInt32 SerialNumberMax;
    public Int32 Count;

    // ヘッダーのコピー
    public CPrintEnergyHead Clone()
    {
        return (CPrintEnergyHead)this.MemberwiseClone();
    }
}

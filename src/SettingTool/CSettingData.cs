/*
 * Converts printer settings between these fields and the Name=value settings text, and loads and
 * saves that text as a file. Fields yields every public instance field not marked NonSerialized.
 * ToText writes those fields, and FromText matches lines back to them by name, so adding such a
 * field adds it to the text with no further code. FromText parses everything into a separate
 * dictionary and assigns the values only when all of them parse, so a bad text leaves the object
 * unchanged. Save keeps lines from the old file whose names are not serialized fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace SettingTool
{
	/// <summary>
	/// プリンター設定値
	/// The settings text is a [Setting] line followed by one Name=value line for each field
	/// below, arrays comma-separated (Continuous row by row), numbers in the invariant culture.
	/// The same text is written to .ini files and exchanged with the printer.
	/// </summary>
	public class CSettingData
	{
		public const string SECTION = "[Setting]";

		// メイン画面
		public byte SensorSelect = 0;
		public byte LabelStepOver = 0;
		public byte PrintDirection = 0;
		public float[] PositionRevisionDirectionX = new float[2];
		public float[] PositionRevisionDirectionY = new float[2];
		public float PositionRevision_Cut = 0f;
		public float PositionRevision_Detachment = 0f;
		public float PositionRevision_Stop = 0f;
		public float PositionRevision_PaperFeedStop = 0f;
		public short[] PrintConcentration = new short[2];
		public byte[] RibbonSaving = new byte[] { 1, 1 };
		public short[] RibbonBack = new short[2];
		public float Threshold_Gap = 0f;
		public float Threshold_Reflection = 0f;
		public float Threshold_Penetration = 0f;
		public short CutNumber = 0;
		public byte JobCut = 0;

		// 詳細設定画面
		public byte PrintSpeed = 1;
		public byte PrintData = 1;
		public byte RibbonWidth = 0;
		public short LabelWidth = 0;
		public byte LabelMode = 0;
		public byte SuspectedLabeler = 0;
		public byte PrintMode = 0;
		public byte Labeler = 0;
		public float[,] Continuous = new float[2, 5];
		public float BackFeed = 0f;
		public short[] Ribbon_Rewinding = new short[2];
		public short[] Ribbon_Winding = new short[2];
		public short Tension_Winding = 0;
		public short Tension_Back = 0;
		public float SeparationWaitTime = 0f;
		public float CarrierSpeed = 0f;
		public byte Buzzer = 1;
		public byte Disconnection = 1;
		public byte RibbonInit = 1;
		public short[] Reserve = new short[16];
		public string PrintEnergySelect = "";
		public uint RibbonType_Head1 = 0;
		public uint RibbonType_Head2 = 0;
		public byte MountRewindSensor = 0;
		public short MountRewindTorque = 0;

		// プリンターの設定範囲
		public short[] LimitRange_PrintConcentration = new short[] { 10, 10 };
		public short[] LimitRange_RibbonBack = new short[2];
		public short[] LimitRange_Ribbon_Rewinding = new short[] { 10, 10 };
		public short[] LimitRange_Ribbon_Winding = new short[] { 10, 10 };
		public short LimitRange_Tension_Winding = 3;
		public short LimitRange_Tension_Back = 3;
		public short LimitRange_MountRewindTorque = 3;

		// ツール設定ファイルからのみ読み込む（設定テキストには含めない）
		[NonSerialized]
		public int PasswordSkip = 0;

		// 選択中のプリンター
		[NonSerialized]
		public Hashtable PrinterInfo = null;

		private IEnumerable<FieldInfo> Fields()
		{
			// Reflection returns fields in no documented order, so nothing may depend on the line
			// order of the text.
			foreach (FieldInfo field in typeof(CSettingData).GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!field.IsNotSerialized)
				{
					yield return field;
				}
			}
		}

		/// <summary>
		/// 設定テキストを作成する
		/// </summary>
		public string ToText()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(SECTION).Append("\r\n");
			foreach (FieldInfo field in this.Fields())
			{
				object value = field.GetValue(this);
				List<string> items = new List<string>();
				if (value is Array)
				{
					foreach (object item in (Array)value)
					{
						// A two-dimensional array is enumerated row by row, so Continuous[1,0] is
						// the sixth value.
						items.Add(Convert.ToString(item, CultureInfo.InvariantCulture));
					}
				}
				else
				{
					items.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
				}
				sb.Append(field.Name).Append('=').Append(string.Join(",", items)).Append("\r\n");
			}
			return sb.ToString();
		}

		/// <summary>
		/// 設定テキストを読み込む。未知の項目は読み飛ばし、無い項目は値を保持する。
		/// 形式が不正な場合は false を返し、値は変更しない。
		/// </summary>
		public bool FromText(string text)
		{
			string[] lines = text.Replace("\r", "").Split('\n');
			// Blank lines before the section header are allowed; a text whose first non-blank line
			// is not [Setting] is rejected.
			int first = Array.FindIndex(lines, line => line.Trim().Length > 0);
			if (first < 0 || lines[first].Trim() != SECTION)
			{
				return false;
			}
			Dictionary<FieldInfo, object> values = new Dictionary<FieldInfo, object>();
			try
			{
				foreach (FieldInfo field in this.Fields())
				{
					// Putting '=' in the prefix stops one name from matching a longer name. When a
					// line is repeated the last one wins, and a line with leading spaces is not
					// found.
					string line = Array.FindLast(lines, l => l.StartsWith(field.Name + "="));
					if (line == null)
					{
						continue;
					}
					string[] items = line.Substring(field.Name.Length + 1).Split(',');
					object current = field.GetValue(this);
					if (current is Array)
					{
						// Parsing into a clone leaves the current array untouched if a later item
						// fails.
						Array array = (Array)((Array)current).Clone();
						// The item count must equal the total element count, which is 10 for the
						// 2×5 Continuous array.
						if (items.Length != array.Length)
						{
							return false;
						}
						Type elementType = field.FieldType.GetElementType();
						int columns = array.Rank == 2 ? array.GetLength(1) : array.Length;
						for (int i = 0; i < items.Length; i++)
						{
							object item = Convert.ChangeType(items[i].Trim(), elementType, CultureInfo.InvariantCulture);
							if (array.Rank == 2)
							{
								// Items fill the array row by row: item 7 with 5 columns goes to
								// [1, 2].
								array.SetValue(item, i / columns, i % columns);
							}
							else
							{
								array.SetValue(item, i);
							}
						}
						values[field] = array;
					}
					else if (field.FieldType == typeof(string))
					{
						// A string takes the whole untrimmed remainder of the line, commas
						// included.
						values[field] = line.Substring(field.Name.Length + 1);
					}
					else
					{
						// A scalar uses only the first comma item, so "CutNumber=3,4" reads 3. An
						// empty or out-of-range value throws, and the text is then rejected.
						values[field] = Convert.ChangeType(items[0].Trim(), field.FieldType, CultureInfo.InvariantCulture);
					}
				}
			}
			catch (FormatException)
			{
				return false;
			}
			catch (OverflowException)
			{
				return false;
			}
			// This point is reached only when every line found has parsed; fields with no line
			// keep their current values.
			foreach (KeyValuePair<FieldInfo, object> pair in values)
			{
				pair.Key.SetValue(this, pair.Value);
			}
			return true;
		}

		/// <summary>
		/// ファイルから読み込む。読めない場合は false を返し、値は変更しない。
		/// </summary>
		public bool Load(string fileName)
		{
			string text;
			try
			{
				text = File.ReadAllText(fileName, Encoding.UTF8);
			}
			catch (Exception)
			{
				return false;
			}
			return this.FromText(text);
		}

		/// <summary>
		/// ファイルへ書き込む。既存ファイルにある設定項目以外の行（ツール設定など）は残す。
		/// </summary>
		public void Save(string fileName)
		{
			string text = this.ToText();
			if (File.Exists(fileName))
			{
				foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
				{
					// Lines with no '=' or with '=' first, such as the old [Setting] header, are
					// dropped. Old lines for serialized fields are dropped too, because ToText has
					// just rewritten them.
					int pos = line.IndexOf('=');
					FieldInfo field = pos > 0 ? typeof(CSettingData).GetField(line.Substring(0, pos)) : null;
					// Unknown names and NonSerialized names such as PasswordSkip are kept and
					// placed after the new settings.
					if (pos > 0 && (field == null || field.IsNotSerialized))
					{
						text += line + "\r\n";
					}
				}
			}
			// UTF8Encoding(false) writes the file without a byte-order mark.
			File.WriteAllText(fileName, text, new UTF8Encoding(false));
		}

		/// <summary>
		/// ファイル中の項目の値を取得する（無い場合は null）
		/// </summary>
		public static string ReadValue(string fileName, string name)
		{
			if (!File.Exists(fileName))
			{
				return null;
			}
			// The last matching line wins and its value is trimmed; a missing file or a missing
			// name gives null.
			string line = Array.FindLast(File.ReadAllLines(fileName, Encoding.UTF8), l => l.StartsWith(name + "="));
			return line == null ? null : line.Substring(name.Length + 1).Trim();
		}
	}
}

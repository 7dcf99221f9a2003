/*
 * Checks CSettingData's settings text and NativeBuffer's copy and release. Save then Load must
 * give the same text, keep keys the tool wrote itself and leave out PasswordSkip. FromText must
 * reject bad text without changing any value. NativeBuffer's static methods are called through a
 * DynamicMethod that hands raw addresses to their pointer parameters.
 */
using System;
using System.IO;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Xunit;

namespace SettingTool.Tests
{
    /// <summary>
    /// The settings text, and the native string buffer the module keeps.
    /// </summary>
    public class SettingDataTests
    {
        [Fact]
        public void SettingsTextRoundTrip()
        {
            CSettingData data = new CSettingData();
            data.Continuous[1, 2] = 2.5f;
            data.PositionRevisionDirectionX[0] = -1.5f;
            // 4000000000 is over int.MaxValue, so this checks that the full uint range survives.
            data.RibbonType_Head2 = 4000000000;
            data.PrintEnergySelect = "普通紙ラベル";
            data.PasswordSkip = 1;
            string file = Helper.TempFile(".ini");
            File.WriteAllText(file, "SensorLog=1\r\n");
            data.Save(file);

            CSettingData read = new CSettingData();
            Assert.True(read.Load(file));
            Assert.Equal(data.ToText(), read.ToText());
            Assert.Equal(2.5f, read.Continuous[1, 2]);
            // The neighbouring entry [1, 1] stays 0.
            Assert.Equal(0f, read.Continuous[2 - 1, 1]);
            // the tool's own keys are kept, and PasswordSkip is never written
            Assert.Equal("1", CSettingData.ReadValue(file, "SensorLog"));
            Assert.Null(CSettingData.ReadValue(file, "PasswordSkip"));
        }

        [Fact]
        public void UnreadableTextChangesNothing()
        {
            CSettingData data = new CSettingData();
            // Text without the [Setting] section fails.
            Assert.False(data.FromText("CutNumber=5"));
            // JobCut=1 comes before the failing line in both texts, yet JobCut stays 0, so nothing
            // is taken from text that fails.
            Assert.False(data.FromText("[Setting]\r\nJobCut=1\r\nCutNumber=5.5"));
            Assert.False(data.FromText("[Setting]\r\nJobCut=1\r\nRibbonBack=1"));
            Assert.Equal(0, data.JobCut);
            // unknown keys are passed over, missing keys keep their value
            Assert.True(data.FromText("[Setting]\r\nOther=1\r\nJobCut=1"));
            Assert.Equal(1, data.JobCut);
            Assert.Equal(new byte[] { 1, 1 }, data.RibbonSaving);
        }

        /// <summary>Calls a static method that takes NativeBuffer pointers, handing in addresses.</summary>
        static void Call(Type type, string name, params IntPtr[] args)
        {
            // All of the method's parameters are IntPtr. Each is loaded as it is and passed to the
            // named public static method, and Invoke hands in the boxed addresses.
            DynamicMethod method = new DynamicMethod(name, null, Array.ConvertAll(args, a => typeof(IntPtr)), typeof(SettingDataTests).Module, true);
            ILGenerator il = method.GetILGenerator();
            for (short i = 0; i < args.Length; i++)
            {
                il.Emit(OpCodes.Ldarg, i);
            }
            il.Emit(OpCodes.Call, type.GetMethod(name));
            il.Emit(OpCodes.Ret);
            method.Invoke(null, Array.ConvertAll(args, a => (object)a));
        }

        [Fact]
        public void NativeBufferCopiesAndFrees()
        {
            Type buffer = typeof(MainForm).Assembly.GetType("std.NativeBuffer");
            foreach (string text in new[] { "short", "a text of more than fifteen characters" })
            {
                // Each block is 24 bytes: the data pointer at offset 0, the length at 16 and the
                // value 64 at 20.
                IntPtr source = Marshal.AllocHGlobal(24);
                IntPtr target = Marshal.AllocHGlobal(24);
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text);
                IntPtr block = Marshal.AllocHGlobal(bytes.Length + 1);
                Marshal.Copy(bytes, 0, block, bytes.Length);
                Marshal.WriteIntPtr(source, block);
                Marshal.WriteInt32(source, 16, bytes.Length);
                Marshal.WriteInt32(source, 20, 64);

                Call(buffer, "CopyFrom", target, source);
                Assert.Equal(bytes.Length, Marshal.ReadInt32(target, 16));
                // A text of up to 15 bytes is read from the target block itself, a longer one
                // through the pointer at offset 0. "short" takes the first way and the 38-byte
                // text the second.
                IntPtr data = bytes.Length > 15 ? Marshal.ReadIntPtr(target) : target;
                Assert.Equal(text, Marshal.PtrToStringAnsi(data));

                // After Release, the length is 0 and offset 20 holds 15.
                Call(buffer, "Release", target);
                Assert.Equal(0, Marshal.ReadInt32(target, 16));
                Assert.Equal(15, Marshal.ReadInt32(target, 20));
                Marshal.FreeHGlobal(block);
                Marshal.FreeHGlobal(source);
                Marshal.FreeHGlobal(target);
            }
        }
    }
}

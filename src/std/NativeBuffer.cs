using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct NativeBuffer
	{
		/// <summary>
		/// The two ints at offsets 16 and 20 are cleared before Module1.ClearBuffer and
		/// Module1.CopyBuffer are called on the target.
		/// </summary>
		public static unsafe void CopyFrom(NativeBuffer* target, NativeBuffer* source)
		{
			*(int*)((byte*)target + 16) = 0;
			*(int*)((byte*)target + 20) = 0;
			Module1.ClearBuffer(target, false, 0u);
			Module1.CopyBuffer(target, source, 0u, uint.MaxValue);
		}

		public static unsafe void Release(NativeBuffer* target)
		{
			// Passes true where CopyFrom passes false.
			Module1.ClearBuffer(target, true, 0u);
		}
	}
}

using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct NativeBuffer
	{
		/// <summary>
		/// The two ints at offsets 16 and 20 are cleared before Module1.rg and Module1.rt are
		/// called on the target.
		/// </summary>
		public static unsafe void CopyFrom(NativeBuffer* target, NativeBuffer* source)
		{
			*(int*)((byte*)target + 16) = 0;
			*(int*)((byte*)target + 20) = 0;
			Module1.rg(target, false, 0u);
			Module1.rt(target, source, 0u, uint.MaxValue);
		}

		public static unsafe void Release(NativeBuffer* target)
		{
			// Passes true where CopyFrom passes false.
			Module1.rg(target, true, 0u);
		}
	}
}

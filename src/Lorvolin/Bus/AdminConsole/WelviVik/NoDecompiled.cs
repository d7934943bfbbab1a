using std;
using System;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.WelviVik
{
    public class NoDecompiled
    {
        public enum eStrFlag
        {
            F_001,
            G_001,
            K_001
        }

		private static unsafe string ConvertToManagedString(basic_string* stdString)
		{
			sbyte* ptr = (sbyte*)stdString;
			byte b;
			// Capacity field at offset 20; 16 or more means the text lives in a separate buffer,
			// below 16 it is stored inline.
			if (16u <= (uint)*(int*)((byte*)stdString + 20))
			{
				b = 1;
			}
			else
			{
				b = 0;
			}
			if (b != 0)
			{
				// Long case: the first four bytes hold the pointer to the heap text.
				ptr = (sbyte*)(*(int*)stdString);
			}
			IntPtr ptr2 = (IntPtr)ptr;
			return Marshal.PtrToStringAnsi(ptr2);
		}
	}
}

/*
 * Copies the characters of a native basic_string, found through a raw pointer, into a managed
 * string, whether they are stored inline or elsewhere.
 */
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
			// If the uint at byte offset 20 is 16 or more, the first four bytes hold the text's
			// address; at 15 or less, the text starts at the struct itself.
			if (16u <= *(uint*)((byte*)stdString + 20))
			{
				ptr = (sbyte*)(*(int*)stdString);
			}
			// Reads up to the first null byte and decodes it with the system ANSI code page.
			return Marshal.PtrToStringAnsi((IntPtr)ptr);
		}
	}
}

using System;
using System.Runtime.InteropServices;

namespace SOLLAVO.Designer.Example
{
	/// <summary>
	/// Puts data where the Wrapper can take its address as a 32-bit int: below 2 GiB, also in a 64-bit process.
	/// </summary>
	public static class LowMemory
	{
		const int BlockSize = 0x10000, PROT_READ = 1, PROT_WRITE = 2, MAP_PRIVATE = 2, MAP_ANONYMOUS = 0x20;

		[DllImport("libc")]
		static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

		[DllImport("libc")]
		static extern int munmap(IntPtr addr, UIntPtr length);

		/// <summary>
		/// Copies the text as ANSI bytes and a closing NUL below 2 GiB and returns the address. Free it with Free.
		/// </summary>
		public static int AllocAnsi(string text)
		{
			byte[] bytes = System.Text.Encoding.Default.GetBytes(text + "\0");
			return Alloc(bytes);
		}

		/// <summary>
		/// Copies the bytes (up to 64 KiB) below 2 GiB and returns the address. Free it with Free.
		/// </summary>
		public static int Alloc(byte[] bytes)
		{
			// The app's Windows build is x86, where every address fits in an int.
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				IntPtr h = Marshal.AllocHGlobal(bytes.Length);
				Marshal.Copy(bytes, 0, h, bytes.Length);
				return h.ToInt32();
			}

			if (bytes.Length > BlockSize)
				throw new ArgumentException("More than 64 KiB.");

			// The address given to mmap is only a hint: a taken one gives a high address, so step on.
			for (long hint = 0x10000000; hint < 0x7FF00000; hint += BlockSize)
			{
				IntPtr p = mmap(new IntPtr(hint), new UIntPtr(BlockSize), PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS, -1, IntPtr.Zero);
				if (p == new IntPtr(-1))
					break;
				if (p.ToInt64() + BlockSize <= int.MaxValue)
				{
					Marshal.Copy(bytes, 0, p, bytes.Length);
					return (int)p.ToInt64();
				}
				munmap(p, new UIntPtr(BlockSize));
			}
			throw new OutOfMemoryException("No memory below 2 GiB.");
		}

		/// <summary>
		/// Frees what Alloc or AllocAnsi returned.
		/// </summary>
		public static void Free(int address)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				Marshal.FreeHGlobal(new IntPtr(address));
			else
				munmap(new IntPtr(address), new UIntPtr(BlockSize));
		}
	}
}

using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A block of native memory whose address fits in the 32-bit ints the Wrapper takes. A 32-bit
	/// process gets it from AllocHGlobal; a 64-bit one maps it below 2 GiB with libc mmap and a
	/// low address hint.
	/// </summary>
	internal sealed class LowMemory : IDisposable
	{
		private const int PROT_READ_WRITE = 0x3;
		private const int MAP_PRIVATE_ANONYMOUS = 0x22;

		[DllImport("libc", SetLastError = true)]
		private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

		[DllImport("libc", SetLastError = true)]
		private static extern int munmap(IntPtr addr, UIntPtr length);

		private IntPtr pointer;
		private readonly int size;

		private LowMemory(byte[] data)
		{
			size = Math.Max(data.Length, 1);
			if (IntPtr.Size == 4)
				pointer = Marshal.AllocHGlobal(size);
			else
			{
				// The kernel takes the hint only where the range is free, so a few hints are tried.
				for (long hint = 0x10000000; hint < 0x70000000 && pointer == IntPtr.Zero; hint += 0x8000000)
				{
					IntPtr p = mmap(new IntPtr(hint), new UIntPtr((uint)size), PROT_READ_WRITE, MAP_PRIVATE_ANONYMOUS, -1, IntPtr.Zero);
					if (p.ToInt64() > 0 && p.ToInt64() + size <= int.MaxValue)
						pointer = p;
					else if (p.ToInt64() != -1)
						munmap(p, new UIntPtr((uint)size));
				}
				if (pointer == IntPtr.Zero)
					throw new OutOfMemoryException("No memory below 2 GiB for the design engine.");
			}
			Marshal.Copy(data, 0, pointer, data.Length);
		}

		public int Address
		{
			get { return (int)pointer.ToInt64(); }
		}

		/// <summary>
		/// A zero-terminated string in the system's default encoding.
		/// </summary>
		public static LowMemory FromString(string s)
		{
			return new LowMemory(Encoding.Default.GetBytes(s + "\0"));
		}

		public static LowMemory FromInts(int[] values)
		{
			byte[] data = new byte[values.Length * sizeof(int)];
			Buffer.BlockCopy(values, 0, data, 0, data.Length);
			return new LowMemory(data);
		}

		public void Dispose()
		{
			if (pointer == IntPtr.Zero)
				return;
			if (IntPtr.Size == 4)
				Marshal.FreeHGlobal(pointer);
			else
				munmap(pointer, new UIntPtr((uint)size));
			pointer = IntPtr.Zero;
		}
	}
}

using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace TellaRa.Common.Licences
{
	/// <summary>
	/// The registration password. A build holds only the hash of its password,
	/// "iterations:salt:hash" with PBKDF2-SHA1 and the salt and hash in base 64; the password the
	/// user entered is kept in the user's settings in a reversible encoded form.
	/// </summary>
	public static class PasswordHash
	{
		/// <summary>
		/// True when the password gives the stored hash. An empty password, or a hash that is
		/// empty or not of the form above, never validates.
		/// </summary>
		public static bool ValidatePassword(string password, string storedHash)
		{
			if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(storedHash))
				return false;
			string[] parts = storedHash.Split(':');
			int iterations;
			if (parts.Length != 3 || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out iterations) || iterations <= 0)
				return false;
			byte[] salt, hash;
			try
			{
				salt = Convert.FromBase64String(parts[1]);
				hash = Convert.FromBase64String(parts[2]);
			}
			catch (FormatException)
			{
				return false;
			}
			if (salt.Length == 0 || hash.Length == 0)
				return false;
			byte[] computed = Derive(password, salt, iterations, hash.Length);
			// Every byte is compared, so the time taken tells nothing of where they differ.
			int difference = 0;
			for (int i = 0; i < hash.Length; i++)
				difference |= hash[i] ^ computed[i];
			return difference == 0;
		}

		/// <summary>
		/// The form in which the user's password is kept in the settings.
		/// </summary>
		public static string EncodePassword(string password)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(password ?? string.Empty));
		}

		/// <summary>
		/// The password kept by EncodePassword; empty when nothing, or nothing readable, is kept.
		/// </summary>
		public static string DecodePassword(string encodedPassword)
		{
			if (string.IsNullOrEmpty(encodedPassword))
				return string.Empty;
			try
			{
				return Encoding.UTF8.GetString(Convert.FromBase64String(encodedPassword));
			}
			catch (FormatException)
			{
				return string.Empty;
			}
		}

		private static byte[] Derive(string password, byte[] salt, int iterations, int size)
		{
			using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, iterations))
				return pbkdf2.GetBytes(size);
		}
	}
}

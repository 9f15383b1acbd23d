/*
 * Checks PasswordHash, the registration password check, against the settings' defaults and against
 * hashes built in the test. Hash writes a stored hash in the iterations:salt:hash form with
 * Rfc2898DeriveBytes, so no stored value is needed. ValidatePassword is then given right, wrong,
 * empty and malformed inputs. A theory pins the default setting values the start reads.
 */
using System;
using System.Security.Cryptography;
using SOLLAVO.Properties;
using TellaRa.Common.Licences;
using Xunit;

namespace SOLLAVO.Tests
{
	public class RegistrationTests
	{
		private static string Default(string setting)
		{
			// Reads the default from the settings' property metadata, not a saved user value,
			// which is what a new install has.
			return (string)Settings.Default.Properties[setting].DefaultValue;
		}

		[Fact]
		public void NothingRegisteredIsRefused()
		{
			// As App.CheckUserRegistrationPassword does with the settings a new install has.
			Assert.False(PasswordHash.ValidatePassword(PasswordHash.DecodePassword(Default("UserRegistrationPassword")), Default("RegistrationPassword")));
		}

		// A build's stored hash: "iterations:salt:hash", PBKDF2-SHA1, salt and hash in base 64.
		private static string Hash(string password, byte[] salt)
		{
			// 1000 iterations, matching the "1000:" prefix, and 20 bytes, the length of an SHA-1
			// output.
			using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, 1000))
				return "1000:" + Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(20));
		}

		[Fact]
		public void OnlyThePasswordOfTheHashValidates()
		{
			string hash = Hash("s3cret", new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });

			// Encoding then decoding returns the plain text before it is validated.
			Assert.True(PasswordHash.ValidatePassword(PasswordHash.DecodePassword(PasswordHash.EncodePassword("s3cret")), hash));
			// One changed letter case fails.
			Assert.False(PasswordHash.ValidatePassword("S3cret", hash));
			Assert.False(PasswordHash.ValidatePassword(string.Empty, hash));
			// The salt takes part: the same hash under another salt is refused.
			Assert.False(PasswordHash.ValidatePassword("s3cret", "1000:CAcGBQQDAgE=" + hash.Substring(hash.LastIndexOf(':'))));
		}

		[Theory]
		[InlineData("")]
		[InlineData("s3cret")]
		[InlineData("10000:c2FsdA==")]
		[InlineData("x:c2FsdA==:aGFzaA==")]
		[InlineData("10000:not base 64:aGFzaA==")]
		public void AStoredHashOfNoKnownFormValidatesNothing(string storedHash)
		{
			// An empty string, too few parts, a non-numeric count and bad base 64 must each give
			// false; an exception would fail the test.
			Assert.False(PasswordHash.ValidatePassword("s3cret", storedHash));
		}

		[Theory]
		[InlineData("FirstRun", "True")]
		[InlineData("QuickConfigDone", "False")]
		[InlineData("TwinUDOnly", "False")]
		[InlineData("UserInstallType", "True")]
		[InlineData("DesignCode", "-1")]
		[InlineData("LoadUnit", "0")]
		[InlineData("RegistrationPassword", "")]
		[InlineData("UserRegistrationPassword", "")]
		[InlineData("SplashVersionPosition", "0,0")]
		[InlineData("CustomSOLLAVOGammaMTax", "-1")]
		public void TheStartReadsTheseDefaults(string setting, string expected)
		{
			Assert.Equal(expected, Default(setting));
		}
	}
}

using SOLLAVO.Properties;
using TellaRa.Common.Licences;
using Xunit;

namespace SOLLAVO.Tests
{
	public class RegistrationTests
	{
		private static string Default(string setting)
		{
			return (string)Settings.Default.Properties[setting].DefaultValue;
		}

		[Fact]
		public void NothingRegisteredIsRefused()
		{
			// As App.CheckUserRegistrationPassword does with the settings a new install has.
			Assert.False(PasswordHash.ValidatePassword(PasswordHash.DecodePassword(Default("UserRegistrationPassword")), Default("RegistrationPassword")));
		}

		[Fact]
		public void OnlyThePasswordOfTheHashValidates()
		{
			string hash = PasswordHash.HashPassword("s3cret");

			Assert.True(PasswordHash.ValidatePassword(PasswordHash.DecodePassword(PasswordHash.EncodePassword("s3cret")), hash));
			Assert.False(PasswordHash.ValidatePassword("S3cret", hash));
			Assert.False(PasswordHash.ValidatePassword(string.Empty, hash));
			Assert.NotEqual(hash, PasswordHash.HashPassword("s3cret"));
		}

		[Theory]
		[InlineData("")]
		[InlineData("s3cret")]
		[InlineData("10000:c2FsdA==")]
		[InlineData("x:c2FsdA==:aGFzaA==")]
		[InlineData("10000:not base 64:aGFzaA==")]
		public void AStoredHashOfNoKnownFormValidatesNothing(string storedHash)
		{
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

/*
 * Checks Config.InitAll against the shipped catalogue and against small hand-written catalogues
 * that are each placed in a fresh temp folder, together with the equality of CustomGammaMList.
 * Because Config is static, every InitAll call replaces the whole state that the following asserts
 * read.
 */
using System.IO;
using System.Linq;
using iProXpress.Data;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void InitAllReadsTheShippedCatalogueForTheDesignCode()
		{
			Assert.Equal(Config.InitResult.Successful, Catalogue.Init(Catalogue.ShippedFile, designCode: 6));

			// Design code 6 of the shipped catalogue gives exactly the countries 1, 5 and 6, in
			// this order.
			Assert.Equal(new[] { 1, 5, 6 }, CountryCode.All.Select(c => c.ID));
			Assert.Equal(1.3, SFSGammaM.T);
			Assert.True(MemberMaterialProperties.FindGradesByMaterial(MemberMaterial.FindByID(1)).Count > 0);
			Assert.Equal(1.3, MemberMaterial.FindByID(1000).GetGammaM().Value);

			// Another design code takes the general screw factors; the catalogue objects stay.
			DesignDOL shortTerm = DesignDOL.ShortTerm;
			// Re-initialising from the same file with design code 1 changes the screw γM from 1.3
			// to 1.25.
			Assert.Equal(Config.InitResult.Successful, Catalogue.Init(Catalogue.ShippedFile, designCode: 1));
			Assert.Equal(1.25, SFSGammaM.T);
			Assert.Same(shortTerm, DesignDOL.ShortTerm);
		}

		[Theory]
		[InlineData(null, "SOLLAVO", Config.InitResult.ConfigurationFileNotFound)]
		[InlineData("<Catalogue><Builds><Build Code=\"SOLLAVO\" CountryCodes=\"1\" /></Builds></Catalogue>", "OTHER", Config.InitResult.SettingsFileNotFound)]
		[InlineData("<Catalogue><Builds>", "SOLLAVO", Config.InitResult.InvalidSettings)]
		[InlineData("<Projects />", "SOLLAVO", Config.InitResult.InvalidSettings)]
		[InlineData("<Catalogue><Builds><Build Code=\"SOLLAVO\" CountryCodes=\"1\" /></Builds><CountryCodes><CountryCode Name=\"x\" /></CountryCodes></Catalogue>", "SOLLAVO", Config.InitResult.InvalidSettings)]
		public void InitAllTellsWhyACatalogueCannotBeUsed(string content, string buildCode, Config.InitResult expected)
		{
			// When the content is null nothing is written, so the file is missing and the result
			// is ConfigurationFileNotFound.
			string file = Path.Combine(Catalogue.TempFolder(), "SFS.xml");
			if (content != null)
				File.WriteAllText(file, content);

			// The expected results: build code "OTHER" is not among the Builds, which gives
			// SettingsFileNotFound. Truncated XML, a Projects root, or a CountryCode element with
			// only a Name attribute each give InvalidSettings.
			Assert.Equal(expected, Catalogue.Init(file, buildCode));
		}

		[Fact]
		public void CustomGammaMValuesCompareByTheirValues()
		{
			CustomGammaMList saved = new CustomGammaMList { new CustomGammaM { MaterialID = 1, Value = 1.3 } };

			// The user settings store the list only when these differ.
			Assert.True(saved == new CustomGammaMList { new CustomGammaM { MaterialID = 1, Value = 1.3 } });
			// Lists with the same material but different values are unequal, and so are an empty
			// list and a list with one entry.
			Assert.True(saved != new CustomGammaMList { new CustomGammaM { MaterialID = 1, Value = 1.25 } });
			Assert.True(saved != new CustomGammaMList());
		}
	}
}

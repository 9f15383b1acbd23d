/*
 * Turns the catalogue XML into static lists on each catalogue type, then picks the values that
 * depend on the design code. Load must run before SetDesignCode, because SetDesignCode reads
 * sfsGammaM, countryCodes and DesignApplication.catalogue, which Load fills. Config.InitAll calls
 * Load only when the file or the build changed, but calls SetDesignCode on every call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using iProXpress.Data;

namespace SOLLAVO.Data
{
	/// <summary>
	/// Fills the catalogue types from the catalogue file that Config.InitAll read.
	/// </summary>
	internal static class Catalogue
	{
		/// <summary>
		/// Raw rows kept between Load and SetDesignCode, which reads their attributes for the
		/// chosen code.
		/// </summary>
		private static List<XElement> sfsGammaM = new List<XElement>();
		private static List<XElement> countryCodes = new List<XElement>();

		internal static void Load(XElement root, XElement build)
		{
			// For example, "1, 3" gives [1, 3]; a missing attribute or an empty item makes
			// int.Parse throw FormatException, which InitAll reports as InvalidSettings.
			List<int> activated = ((string)build.Attribute("CountryCodes") ?? string.Empty).Split(',').Select(s => int.Parse(s.Trim())).ToList();
			// Every country code row is kept, activated or not, so SetDesignCode can read any
			// code's attributes by ID.
			countryCodes = root.Elements("CountryCodes").Elements("CountryCode").ToList();
			// Only activated codes become CountryCode objects.
			CountryCode.all = countryCodes.Where(e => activated.Contains((int)e.Attribute("ID"))).Select(e => new CountryCode(e)).ToList();
			sfsGammaM = root.Elements("SFSGammaMs").Elements("SFSGammaM").ToList();

			// Each list is replaced whole, so objects from an earlier load are no longer found
			// through these lists.
			MemberMaterial.all = root.Elements("Materials").Elements("MemberMaterial").Select(e => new MemberMaterial(e)).ToList();
			MemberMaterialGammaM.all = root.Elements("GammaMs").Elements("GammaM").Select(e => new MemberMaterialGammaM(e)).ToList();
			MemberMaterialProperties.grades = root.Elements("Grades").Elements("MemberGrade").Select(e => new MemberGrade(e)).ToList();
			MemberWoodSpecie.all = root.Elements("WoodSpecies").Elements("MemberWoodSpecie").Select(e => new MemberWoodSpecie(e)).ToList();
			DesignDOL.all = root.Elements("DesignDOLs").Elements("DesignDOL").Select(e => new DesignDOL(e)).ToList();
			ServiceClass.all = root.Elements("ServiceClasses").Elements("ServiceClass").Select(e => new ServiceClass(e)).ToList();
			DesignCategory.all = root.Elements("DesignCategories").Elements("DesignCategory").Select(e => new DesignCategory(e)).ToList();
			// Holds the applications of every code; SetDesignCode filters them into
			// DesignApplication.all.
			DesignApplication.catalogue = root.Elements("DesignApplications").Elements("DesignApplication").Select(e => new DesignApplication(e)).ToList();
			InsulationType.all = root.Elements("InsulationTypes").Elements("InsulationType").Select(e => new InsulationType(e)).ToList();
			DeadLoadType.all = root.Elements("DeadLoadTypes").Elements("DeadLoadType").Select(e => new DeadLoadType(e)).ToList();
			DeckingGrade.all = root.Elements("DeckingGrades").Elements("DeckingGrade").Select(e => new DeckingGrade(e)).ToList();
			ScrewCheck.all = root.Elements("ScrewChecks").Elements("ScrewCheck").Select(e => new ScrewCheck(e)).ToList();
			ScrewModel.all = root.Elements("ScrewModels").Elements("ScrewModel").Select(e => new ScrewModel(e)).ToList();
			Screw.all = root.Elements("Screws").Elements("Screw").Select(e => new Screw(e)).ToList();
			Terminology.terms = root.Elements("Terminology").Elements("Term").ToList();
		}

		/// <summary>
		/// Picks the values that depend on the design code. Rows without a CountryCode attribute
		/// serve every code that has none of its own.
		/// </summary>
		internal static void SetDesignCode(CountryCode countryCode)
		{
			// With no code, id -1 matches no row unless a row carries -1, so only rows without a
			// CountryCode attribute serve it.
			int id = countryCode != null ? countryCode.ID : -1;
			// An exact match wins over the default: with rows for code 2 and one without the
			// attribute, id 2 takes the first row and id 5 takes the second.
			XElement gammaM = sfsGammaM.FirstOrDefault(e => (int?)e.Attribute("CountryCode") == id) ?? sfsGammaM.FirstOrDefault(e => e.Attribute("CountryCode") == null);
			// When neither row exists, SFSGammaM keeps the values of the previous code.
			if (gammaM != null)
			{
				SFSGammaM.Tax = (double)gammaM.Attribute("Tax");
				SFSGammaM.Pax = (double)gammaM.Attribute("Pax");
				SFSGammaM.V = (double)gammaM.Attribute("V");
				SFSGammaM.My = (double)gammaM.Attribute("My");
				SFSGammaM.T = (double)gammaM.Attribute("T");
				SFSGammaM.C = (double)gammaM.Attribute("C");
			}
			DesignApplication.all = DesignApplication.catalogue.Where(a => a.CountryCodeID == null || a.CountryCodeID == id).ToList();
			XElement code = countryCodes.FirstOrDefault(e => (int)e.Attribute("ID") == id);
			// False when the code has no row or the row lacks the attribute.
			Terminology.IncludesCapacityUtilizations = code != null && ((bool?)code.Attribute("IncludesCapacityUtilizations") ?? false);
		}
	}
}

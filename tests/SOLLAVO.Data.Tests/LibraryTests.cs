/*
 * Saves a counter battens library into an empty temp folder and checks that it loads again from
 * there. Switching DefaultCounterBattensLibrariesFolder to another folder and back makes Current
 * show what is on disk. The material of the loaded batten resolves to the catalogue's own
 * instance.
 */
using iProXpress.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Data.Tests
{
	public class LibraryTests
	{
		[Fact]
		public void ASavedLibraryLoadsFromItsFolder()
		{
			Catalogue.Init(Catalogue.ShippedFile);
			CounterBattensLibraries.DefaultCounterBattensLibrariesFolder = Catalogue.TempFolder();
			// A new folder holds no libraries, so Current starts empty.
			Assert.Empty(CounterBattensLibraries.Current.Libraries);
			CounterBattensLibrary library = new CounterBattensLibrary("Default");
			CounterBatten batten = new CounterBatten() { Name = "60/80", Material = MemberMaterial.FindByID(1), Grade = MemberGrade.FindByID(1), Length = new Length(4000), Width = new WidthDepth(60), Depth = new WidthDepth(80) };
			library.CounterBattens.Add(batten);
			CounterBattensLibraries.Current.Libraries.Add(library);
			CounterBattensLibraries.Current.Save();

			string folder = CounterBattensLibraries.DefaultCounterBattensLibrariesFolder;
			// Moving away to another empty folder and back means the library asserted below is the
			// one read from the saved files.
			CounterBattensLibraries.DefaultCounterBattensLibrariesFolder = Catalogue.TempFolder();
			CounterBattensLibraries.DefaultCounterBattensLibrariesFolder = folder;

			CounterBattensLibrary loaded = Assert.Single(CounterBattensLibraries.Current.Libraries);
			Assert.Equal("Default", loaded.Name);
			CounterBatten loadedBatten = Assert.Single(loaded.CounterBattens);
			Assert.Equal("60/80", loadedBatten.Name);
			Assert.Same(MemberMaterial.FindByID(1), loadedBatten.Material);
			Assert.True(loadedBatten == batten);
		}
	}
}

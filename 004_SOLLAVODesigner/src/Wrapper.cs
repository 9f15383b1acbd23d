using System.Runtime.InteropServices;

namespace SOLLAVO.Designer
{
	public class Wrapper
	{
        /// <summary>
        /// All entry points use Cdecl to match the native exports. A mismatched convention
        /// unbalances the stack after each call. Every pointer argument below is declared as a
        /// 32-bit int, so callers must pass addresses that fit in an int.
        /// </summary>
        [DllImport("Calcs_SOLLAVO.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Calcs_DatabaseEngLoad")]
		static extern uint SOLLAVO_DatabaseEngLoad(int szFilename, int countryID, int languageID, int altitudeID);

        [DllImport("Calcs_SOLLAVO.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Calcs_DatabaseEngKill")]
		static extern uint SOLLAVO_DatabaseEngKill();

        [DllImport("Calcs_SOLLAVO.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Calcs_DatabaseScrLoad")]
		static extern uint SOLLAVO_DatabaseScrLoad(int szFilename, int nbModels, int ptrModelsID, int lengthStart, int lengthEnd, int lengthIncrement);

        [DllImport("Calcs_SOLLAVO.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Calcs_DatabaseScrKill")]
		static extern uint SOLLAVO_DatabaseScrKill();

        [DllImport("Calcs_SOLLAVO.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Calcs_SOLLAVO")]
		static extern uint SOLLAVO_Engine(int szFileIn, int szFileOut);

        /// <summary>
        /// Read only value: File version of the designer, this file must
        /// be in the same directory as this assembl.
        /// </summary>
        public static string DesignerVersion
        {
            get
            {
                // Location is the absolute path of the loaded wrapper file, e.g.
                // C:\app\Wrapper.dll. The native file is looked up beside it, not in the current
                // directory.
                string assemblyPath = System.Reflection.Assembly.GetAssembly(typeof(Wrapper)).Location;

                // GetDirectoryName already returns a rooted path, so Path.Combine drops the
                // earlier root argument. For C:\app\Wrapper.dll this gives
                // C:\app\Calcs_SOLLAVO.dll.
                string designerPath = System.IO.Path.Combine(
                       System.IO.Path.GetPathRoot(assemblyPath),
                       System.IO.Path.GetDirectoryName(assemblyPath),
                       "Calcs_SOLLAVO.dll");

                // GetVersionInfo throws FileNotFoundException when the native file is absent.
                // FileVersion is null when the file has no version resource.
                return System.Diagnostics.FileVersionInfo.GetVersionInfo(designerPath).FileVersion;
            }
        }

		/// <summary>
		/// This command loads the structural steelwork design database. Returns 0 if successful or a non zero error code if it is not.
		/// </summary>
		/// <param name="szFilename">szFilename Pointer to char array representing the filename and full path of the input file e.g. database.txt</param>
		/// <param name="countryID">Pointer to int containing that a unique identifier for the country code or same as used in the argument for the method CountryDefaults_Wrapper</param>
		/// <param name="languageID">Unique identifier for the language or same as used in the argument for the method CountryDefaults_Wrapper</param>
		/// <param name="altitudeID">Unique identifier for the altitude as defined in the database</param>
		/// <returns>Returns 0 if successful or a non zero error code if it is not.</returns>
		public static uint InitEngDB(int szFilename, int countryID, int languageID, int altitudeID)
		{
			// The filename and the three identifiers go to the engine unchanged. A non-zero result
			// is passed back and never turned into an exception, so callers must check it.
			uint res = SOLLAVO_DatabaseEngLoad(szFilename, countryID, languageID, altitudeID);
			return res;
		}
	
		/// <summary>
		/// This command unloads the structural steelwork design database. Returns 0 if successful or a non zero error code if it is not.
		/// </summary>
		/// <returns>Returns 0 if successful or a non zero error code if it is not.</returns>
		public static uint KillEngDB()
		{
			uint res = SOLLAVO_DatabaseEngKill();
			return res;
		}

		/// <summary>
		/// This command loads the bolt/weld checks design database input text file. Returns 0 if successful or a non zero error code if it is not.
		/// </summary>
		/// <param name="szFilename">Pointer to char array representing the filename and full path of the input file e.g. boltsandweldscode.txt</param>
		/// <param name="nbModels">Is the number of elements in the array ptrModelsID</param>
		/// <param name="ptrModelsID">Pointer to array of integers representing the models to be required e.g. int [4] { csModelORDINARY, csModelEXPZONE, csModelEUROPEAN, csModelSOUTHAFRICAN }</param>
		/// <param name="lengthStart">Is the approximate minimum bolt length as defined in the input file excluding shaft interval.</param>
		/// <param name="lengthEnd">Is the approximate maximum bolt length as defined in the input file excluding shaft interval.</param>
		/// <param name="lengthIncrement">Bolt increment.</param>
		/// <returns>Returns 0 if successful or a non zero error code if it is not.</returns>
		public static uint InitScrewsDB(int szFilename, int nbModels, int ptrModelsID, int lengthStart, int lengthEnd, int lengthIncrement)
		{
			// ptrModelsID must point to at least nbModels ints that stay valid for the whole call.
			// The length range and increment are passed through unchecked.
			uint res = SOLLAVO_DatabaseScrLoad(szFilename, nbModels, ptrModelsID, lengthStart, lengthEnd, lengthIncrement);
			return res;
		}
	
		/// <summary>
		/// This command unloads the bolt/weld checks design database. Returns 0 if successful or a non zero error code if it is not.
		/// This command will return an error if the bolt/weld checks design database has not already been loaded!
		/// </summary>
		/// <returns>Returns 0 if successful or a non zero error code if it is not.</returns>
		public static uint KillScrewsDB()
		{
			// Calling this before InitScrewsDB, or twice in a row, returns a non-zero code rather
			// than throwing.
			uint res = SOLLAVO_DatabaseScrKill();
			return res;
		}

		/// <summary>
		/// This module provides a command to allow the performance of a structural steelwork design. Returns 0 if if successful or a non zero error code if it is not.
		/// </summary>
		/// <param name="szFileIn">Address of pointer to char array representing the filename and full path of the input file e.g. inputDesignSteelwork.txt</param>
		/// <param name="szFileOut">Address of pointer to char array representing the filename and full path of the output file to be returned e.g. outputDesignSteelwork.txt</param>
		/// <returns>Returns 0 if if successful or a non zero error code if it is not.</returns>
		public static uint Design(int szFileIn, int szFileOut)
		{
			// Both arguments are addresses, not managed strings. The output file is written by the
			// engine, and only the numeric status comes back here.
			uint res = SOLLAVO_Engine(szFileIn, szFileOut);
			return res;		
		}
    }
}

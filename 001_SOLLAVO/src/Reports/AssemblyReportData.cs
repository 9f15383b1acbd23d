/*
 * Abstract base for the data a report binds to for one assembly: it exposes the assembly's
 * project, design results, loads and localized notes as read-only properties, and subclasses
 * supply the auto-calculation flags and screw member names. The public constructor stores the
 * assembly and builds a MyCharacteristicLoads over the same assembly.Results object. The protected
 * constructor leaves both null, so any getter that reads the assembly throws
 * NullReferenceException on such an instance. Most notes come from LocalizedString.GetByIDS, given
 * a resource ID and a default format, and some return null when their source infos are missing.
 * The nested ScrewEqualityComparer removes duplicate results by screw, and GetBitmap converts a
 * WPF image into a GDI+ bitmap for subclasses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using SOLLAVO.Data;
using iProXpress.Data;

namespace SOLLAVO.Reports
{
    /// <summary>
    /// To abstract the report rendering from the reports.
    /// </summary>
    public abstract class AssemblyReportData
    {
        /// <summary>
        /// Set only by the public constructor and never reassigned afterwards; it stays null for
        /// instances built with the protected constructor.
        /// </summary>
        private Assembly assembly;

        /// <summary>
        /// For a kind's report data made without an assembly (the reports' designer): no assembly
        /// and no loads.
        /// </summary>
        protected AssemblyReportData()
        {
        }

        /// <summary>
        /// The assembly must be non-null: assembly.Results is read right away, so a null argument
        /// throws here rather than later in a getter.
        /// </summary>
        public AssemblyReportData(Assembly assembly)
        {
            this.assembly = assembly;
            CharacteristicLoads = new MyCharacteristicLoads(assembly.Results);
        }

        /// <summary>
        /// Flag for the loads need to be automatically calculated.
        /// </summary>
        public abstract bool IsAutoCalc { get; }
        /// <summary>
        /// Flag for the linear loads need to be automatically calculated.
        /// </summary>
        public abstract bool IsLinearLoadAutoCalc { get; }

        public abstract string ScrewMember1Name { get; }

        public abstract string ScrewMember2Name { get; }

        public abstract string ScrewMember3Name { get; }

        #region Properties

        public Project Project
        {
            get { return assembly.Project; }
        }

        public Assembly Assembly
        {
            get { return assembly; }
        }

        /// <summary>
        /// Get a list of all the ResultSets
        /// </summary>
        public virtual ReadOnlyCollection<AssemblyScrewDesignResultSet> ResultSets
        {
            // Returns the results' own collection, not a copy, so it reflects the result sets as
            // they are at the time it is read.
            get { return assembly.Results.ResultSets; }
        }

        /// <summary>
        /// Get a list of the screw design results uniquely (by screw), in the design order j,n
        /// </summary>
        public virtual ReadOnlyCollection<AssemblyScrewDesignResult> UniqueActiveSolutionProducts
        {
            get
            {
                // Keeps only the result sets that have an active solution product, in their stored
                // order. Distinct with ScrewEqualityComparer then keeps the first result for each
                // screw ID in that order: products with screw IDs 5, 7, 5 give 5, 7.
                var resultSetsOrdered = assembly.Results.ResultSets.Where(x => x.ActiveSolutionProduct != null); // The result must always be ordered (by the SOLLAVO design)

                // copy the results (references) to a new list
                var results = resultSetsOrdered.Select(x => x.ActiveSolutionProduct).Distinct(new ScrewEqualityComparer()).ToList();
                
                // Each read builds a new list and wraps it, so callers cannot change the results
                // through it, and two reads return different collections.
                return new ReadOnlyCollection<AssemblyScrewDesignResult>(results);
            }
        }


        /// <summary>
        /// Get the results
        /// </summary>
        public AssemblyDesignResult Result
        {
            // May be null; FaxKNote and FheadKNote check for this before they read its parent
            // result.
            get { return assembly.Results.ActiveSolutionNbScrews; }
        }

        /// <summary>
        /// True for a failed design
        /// </summary>
        public virtual bool IsFailedDesign
        {   // Design Result is VERY IMPORTANT here !! DO NOT use the Status
            // Every DesignResult other than Fail counts as not failed. This getter does no null
            // check, so it needs an active solution.
            get { return assembly.Results.ActiveSolutionNbScrews.DesignResult == DesignResult.Fail; }
        }

        public string ServiceClass
        {
            get
            {
                // Returns null rather than a note when the loads infos are missing.
                if (assembly.Results.LoadsInfos == null)
                    return null;
                // The service class fills {0} in the default format.
                return LocalizedString.GetByIDS("@202", "@843 {0}", assembly.Results.LoadsInfos.ServiceClass);
            }
        }

        /// <summary>
        /// The loads summary's header, under the names it binds and tests: the service class and
        /// category of use of the loads, and the loads input mode used. HolesDesign is the design
        /// input mode of a hole reinforcement, whose design loads are those at its holes.
        /// </summary>
        public object tabAssemblyHdr
        {
            get
            {
                // The reports bind to this anonymous object by property name, so renaming a
                // property breaks the binding. IsCharac, IsPermVar and IsDesign each compare the
                // same LoadsInputMode, so at most one of them is true.
                AssemblyLoads loads = assembly.Loads;
                bool design = loads.LoadsInputMode == LoadsInputMode.Design;
                // HolesDesign is true only when the mode is Design and this instance is a
                // HoleReinforcementReportData.
                return new { ServiceClassValue = loads.ServiceClass, UseCatIIIValue = loads.CategoryOfUse, IsCharac = loads.LoadsInputMode == LoadsInputMode.Characteristic,
                    IsPermVar = loads.LoadsInputMode == LoadsInputMode.PermVar, IsDesign = design, HolesDesign = design && this is HoleReinforcementReportData };
            }
        }

        public string FaxKNote
        {
            get
            {
                // Any missing link in the chain, from the result to its parent to the design
                // characteristics, gives null instead of an exception.
                if (Result == null || Result.ParentResult == null || Result.ParentResult.DesignCharacteristics == null)
                    return null;
                // Ref_p_k_Tax fills {0}.
                return LocalizedString.GetByIDS("@1506", "@835 {0}", Result.ParentResult.DesignCharacteristics.Ref_p_k_Tax);
            }
        }

        public string FheadKNote
        {
            get
            {
                // Same null chain as FaxKNote, but Ref_p_k_Pax fills the note.
                if (Result == null || Result.ParentResult == null || Result.ParentResult.DesignCharacteristics == null)
                    return null;
                return LocalizedString.GetByIDS("@1508", "@836 {0}", Result.ParentResult.DesignCharacteristics.Ref_p_k_Pax);
            }
        }

        public string AccidentalGammaMNote
        {
            get
            {
                // Null when the beam infos are missing; otherwise the accidental gamma M fills
                // {0}.
                if (assembly.Results.BeamInfos == null)
                    return null;
                return LocalizedString.GetByIDS("@1511", "@838 {0}", assembly.Results.BeamInfos.GammaM_Accidental);
            }
        }

        public string BeamSpanAndSpacingNote
        {
            // The values go in an object array, so the span fills {0} and the spacing fills {1}.
            get { return LocalizedString.GetByIDS("@1510", "@834 {0} {1}", new object[] { Assembly.BeamSpan, Assembly.BeamSpacing }); }
        }

        public string PointLoadPositionNote
        {
            get { return LocalizedString.GetByIDS("@1505", "@837 {0}", Assembly.Loads.PLPosition); }
        }

        public string PassingLimitNote
        {
            // The limit is scaled by 100 and formatted with no decimals before the " %" is
            // appended: a limit of 0.95 gives "95 %". The note is built whether or not the project
            // uses a custom limit.
            get { return LocalizedString.GetByIDS("@1512", "@839 {0}", string.Format("{0:f0}", Project.CustomPassFailLimit * 100) + " %"); }
        }

        /// <summary>
        /// The passing limit note where the project sets its own limit, else empty, as the notes
        /// print and test it.
        /// </summary>
        public string CustomPassLimit
        {
            // Empty string, not null, when the project has no custom limit.
            get { return Project.UseCustomPassFailLimit ? PassingLimitNote : string.Empty; }
        }

        /// <summary>
        /// Backing field of CharacteristicLoads. It is assigned only once, through the private
        /// setter in the public constructor.
        /// </summary>
        MyCharacteristicLoads cvb;

        /// <summary>
        /// The characteristic loads to use in the reports.
        /// </summary>
        public MyCharacteristicLoads CharacteristicLoads
        {
            get { return cvb; }
            private set { cvb = value; }
        }

        /// <summary>
        /// Each of the three characteristic flags compares the same LoadType, so at most one of
        /// them is true. The report uses them to pick the _PL, _LL or _AL set of
        /// CharacteristicLoads.
        /// </summary>
        public bool CharLoadsArePL
        {
            get { return this.Assembly.Loads.LoadType == AssemblyLoads.LoadTypeEnum.PointLoad; }
        }

        public bool CharLoadsAreLL
        {
            get { return this.Assembly.Loads.LoadType == AssemblyLoads.LoadTypeEnum.LinearLoad; }
        }

        public bool CharLoadsAreAL
        {
            get { return this.Assembly.Loads.LoadType == AssemblyLoads.LoadTypeEnum.AreaLoad; }
        }

        /// <summary>
        /// These flags read PermVarLoadType, which is separate from LoadType, so they can differ
        /// from the characteristic flags.
        /// </summary>
        public bool PermVarLoadsArePL
        {
            get { return this.Assembly.Loads.PermVarLoadType == AssemblyLoads.LoadTypeEnum.PointLoad; }
        }

        public bool PermVarLoadsAreLL
        {
            get { return this.Assembly.Loads.PermVarLoadType == AssemblyLoads.LoadTypeEnum.LinearLoad; }
        }

        public string UserInfos
        {
            get
            {
                // The four fields are always joined with ", ". A null field concatenates as empty,
                // so "A, , B, C" can appear.
                return Project.UserName + ", " +
                       Project.UserCompany + ", " +
                       Project.UserPhone + ", " +
                       Project.UserEmail;
            }
        }
        
        /// <summary>
        /// To get the SOLLAVO version stamp in the footer.
        /// </summary>
        public string SOLLAVOVersionText
        {
            get
            {
                // Combines the application version with the designer library version.
                return "SOLLAVO " + App.ApplicationVersion + " sfsdll " + SFSDesign.DesignerVersion;
            }
        }

        public string DateText
        {
            // Read at the time the getter is called and formatted with the current culture's short
            // date pattern.
            get { return DateTime.Now.ToShortDateString(); }
        }

        public bool IsDINCountryCode
        {
            get { return Project.CountryCode == CountryCode.FindByID(6); }
        }

        /// <summary>
        /// Allow us to control the usage of count-screw/custom-length-rows on the reportdata level
        /// </summary>
        public virtual bool UseCustomLengthScrews {
            // The base returns false; subclasses override it to turn on the custom-length rows.
            get { return false; }
        }
        #endregion

        /// <summary>
        /// Copies raw bytes with no format conversion, so the source must use 32 bits per pixel in
        /// premultiplied BGRA order, such as Pbgra32. The caller owns the returned Bitmap and must
        /// dispose it.
        /// </summary>
        protected System.Drawing.Bitmap GetBitmap(System.Windows.Media.Imaging.BitmapSource source)
        {
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(source.PixelWidth, source.PixelHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            System.Drawing.Imaging.BitmapData data = bmp.LockBits(new System.Drawing.Rectangle(System.Drawing.Point.Empty, bmp.Size),
            System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // Int32Rect.Empty copies the whole source. The buffer size is height times the locked
            // stride, which is the exact size of the locked area.
            source.CopyPixels(System.Windows.Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
            // Unlocking commits the copied pixels; the bitmap must not be used until this has run.
            bmp.UnlockBits(data);
            return bmp;
        }

        private sealed class ScrewEqualityComparer : IEqualityComparer<AssemblyScrewDesignResult>
        {
            /// <summary>
            /// The same reference, or both null, counts as equal; if only one is null they differ.
            /// Otherwise only the screw IDs are compared, so x.Screw and y.Screw must be non-null.
            /// </summary>
            public bool Equals(AssemblyScrewDesignResult x, AssemblyScrewDesignResult y)
            {
                if (x == y)
                    return true;

                if (x == null || y == null)
                    return false;

                return x.Screw.ID == y.Screw.ID;
            }

            /// <summary>
            /// Kept consistent with Equals: null hashes to 0, and equal screw IDs give equal
            /// hashes, so Distinct groups them.
            /// </summary>
            public int GetHashCode(AssemblyScrewDesignResult obj)
            {
                if (obj == null)
                    return 0;

                return obj.Screw.ID.GetHashCode();
            }
        }

        /// <summary>
        /// Holds the results reference and reads results.LoadsInfos at each call, so it reflects
        /// later changes to those infos. The same eight components are offered as point, linear and
        /// area loads. Unlike ServiceClass, these getters do not check LoadsInfos for null.
        /// </summary>
        public class MyCharacteristicLoads
        {
            private AssemblyScrewDesignResults results;

            public MyCharacteristicLoads(AssemblyScrewDesignResults results)
            {
                this.results = results;
            }

            #region PointLoads

            public PointLoad Gk_PL
            {
                // Each getter returns a new wrapper on every call, or null when the component is
                // missing, so reports can hide that row.
                get { return (results.LoadsInfos.Gk == null) ? null : new PointLoad(results.LoadsInfos.Gk.Load); }
            }
            public PointLoad Qk_PL
            {
                get { return (results.LoadsInfos.Qk == null) ? null : new PointLoad(results.LoadsInfos.Qk.Load); }
            }
            public PointLoad Rk_PL
            {
                get { return (results.LoadsInfos.Rk == null) ? null : new PointLoad(results.LoadsInfos.Rk.Load); }
            }
            public PointLoad qk_conc_PL
            {
                get { return (results.LoadsInfos.qk_conc == null) ? null : new PointLoad(results.LoadsInfos.qk_conc.Load); }
            }
            public PointLoad Sk_PL
            {
                get { return (results.LoadsInfos.Sk == null) ? null : new PointLoad(results.LoadsInfos.Sk.Load); }
            }
            public PointLoad Sad_PL
            {
                get { return (results.LoadsInfos.Sad == null) ? null : new PointLoad(results.LoadsInfos.Sad.Load); }
            }
            public PointLoad Wk_PL
            {
                get { return (results.LoadsInfos.Wk == null) ? null : new PointLoad(results.LoadsInfos.Wk.Load); }
            }
            public PointLoad Wup_k_PL
            {
                get { return (results.LoadsInfos.Wup_k == null) ? null : new PointLoad(results.LoadsInfos.Wup_k.Load); }
            }

            #endregion

            #region LinearLoads

            /// <summary>
            /// Same components as the point-load region, wrapped as LinearLoad for assemblies whose
            /// LoadType is a linear load.
            /// </summary>
            public LinearLoad Gk_LL
            {
                get { return (results.LoadsInfos.Gk == null) ? null : new LinearLoad(results.LoadsInfos.Gk.Load); }
            }
            public LinearLoad Qk_LL
            {
                get { return (results.LoadsInfos.Qk == null) ? null : new LinearLoad(results.LoadsInfos.Qk.Load); }
            }
            public LinearLoad Rk_LL
            {
                get { return (results.LoadsInfos.Rk == null) ? null : new LinearLoad(results.LoadsInfos.Rk.Load); }
            }

            public LinearLoad qk_conc_LL
            {
                get { return (results.LoadsInfos.qk_conc == null) ? null : new LinearLoad(results.LoadsInfos.qk_conc.Load); }
            }
            public LinearLoad Sk_LL
            {
                get { return (results.LoadsInfos.Sk == null) ? null : new LinearLoad(results.LoadsInfos.Sk.Load); }
            }
            public LinearLoad Sad_LL
            {
                get { return (results.LoadsInfos.Sad == null) ? null : new LinearLoad(results.LoadsInfos.Sad.Load); }
            }
            public LinearLoad Wk_LL
            {
                get { return (results.LoadsInfos.Wk == null) ? null : new LinearLoad(results.LoadsInfos.Wk.Load); }
            }
            public LinearLoad Wup_k_LL
            {
                get { return (results.LoadsInfos.Wup_k == null) ? null : new LinearLoad(results.LoadsInfos.Wup_k.Load); }
            }

            #endregion

            #region AreaLoads

            /// <summary>
            /// Same components again, wrapped as AreaLoad for area-load assemblies.
            /// </summary>
            public AreaLoad Gk_AL
            {
                get { return (results.LoadsInfos.Gk == null) ? null : new AreaLoad(results.LoadsInfos.Gk.Load); }
            }
            public AreaLoad Qk_AL
            {
                get { return (results.LoadsInfos.Qk == null) ? null : new AreaLoad(results.LoadsInfos.Qk.Load); }
            }
            public AreaLoad Rk_AL
            {
                get { return (results.LoadsInfos.Rk == null) ? null : new AreaLoad(results.LoadsInfos.Rk.Load); }
            }
            public AreaLoad qk_conc_AL
            {
                get { return (results.LoadsInfos.qk_conc == null) ? null : new AreaLoad(results.LoadsInfos.qk_conc.Load); }
            }
            public AreaLoad Sk_AL
            {
                get { return (results.LoadsInfos.Sk == null) ? null : new AreaLoad(results.LoadsInfos.Sk.Load); }
            }
            public AreaLoad Sad_AL
            {
                get { return (results.LoadsInfos.Sad == null) ? null : new AreaLoad(results.LoadsInfos.Sad.Load); }
            }
            public AreaLoad Wk_AL
            {
                get { return (results.LoadsInfos.Wk == null) ? null : new AreaLoad(results.LoadsInfos.Wk.Load); }
            }
            public AreaLoad Wup_k_AL
            {
                get { return (results.LoadsInfos.Wup_k == null) ? null : new AreaLoad(results.LoadsInfos.Wup_k.Load); }
            }

            #endregion
        }
    }
}

/*
 * Turns the assembly's computed hole results into the tables that a hole reinforcement view binds
 * to, for up to three holes. For each hole found, it sets summary pass flags, builds a static
 * check table of measured distances and sizes against plain and reinforced limits, and lists zones
 * A and B for the unreinforced design. It also builds one reinforced design model per zone from
 * that zone's screw design results. Per-zone Show flags decide whether every passing layout or
 * only the fewest-screw one is listed, and whether failing layouts appear; with custom-length
 * screws, zones B and C are paired into one table. After a zone's rows are built, its stored
 * active solution is checked against them and handed back to the assembly for a default when it is
 * no longer listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaRa.Common.Units;
using System.Windows;
using System.Windows.Input;
using SOLLAVO.Data;
using SOLLAVO.Controls;


namespace SOLLAVO.Controls
{
    public partial class HoleReinforcementControlModel : AssemblyControlModel
    {
        #region Initialization

        /// <summary>
        /// Rebuilds every result list for the three holes from assembly.Results. Hole 1 reads the
        /// HoleNumber.Middle result, hole 2 HoleNumber.Last and hole 3 HoleNumber.EndCustom. The
        /// lists are replaced with new empty ones first. A missing hole, or null Results, leaves
        /// that hole's tables empty while its pass flags keep whatever they held before.
        /// </summary>
        private void InitResults()
        {
            // The result fields are assigned new list objects rather than cleared, so a list
            // obtained from these fields before this call keeps its old rows. Anything displaying
            // them has to read the fields again after this method returns.
            hole1_StaticCheckResults = new List<HoleStaticCheckResultModel>();
            // Receives two rows, zone A then zone B, once a Middle hole result is found; without
            // one it stays empty.
            hole1_UnreinforcedDesignResults = new List<UnreinforcedResultModel>();
            // Holds one ResultSetModel per zone whose ResultSet is non-null, except a zone C that
            // has been folded into zone B by the merge.
            hole1_ReinforcedDesignResults = new List<ResultSetModel>();

            // The flags are copied by value into arrays indexed by ResultSubsetID - 1. Zone A (ID
            // 1) is index 0, zone B index 1 and zone C index 2. Changing a Show flag afterwards
            // has no effect until this method runs again. A ResultSubsetID outside 1..3 throws
            // IndexOutOfRangeException below.
            bool[] _zoneShowPassing1 = new bool[] { Hole1_ZoneA_ShowAllPassingResults, Hole1_ZoneB_ShowAllPassingResults, Hole1_ZoneC_ShowAllPassingResults };
            // Read per zone as _zoneShowFailed1[ResultSubsetID - 1]. True adds failing layouts
            // and, for a product that added no row at all, a product-level placeholder row.
            bool[] _zoneShowFailed1 = new bool[] { Hole1_ZoneA_ShowFailedResults, Hole1_ZoneB_ShowFailedResults, Hole1_ZoneC_ShowFailedResults };

            // Replaced like hole 1's lists, so they are empty whenever no Last hole result is
            // found.
            hole2_StaticCheckResults = new List<HoleStaticCheckResultModel>();
            hole2_UnreinforcedDesignResults = new List<UnreinforcedResultModel>();
            hole2_ReinforcedDesignResults = new List<ResultSetModel>();

            // Same layout as hole 1's arrays: the index is ResultSubsetID - 1, and the values are
            // copied now.
            bool[] _zoneShowPassing2 = new bool[] { Hole2_ZoneA_ShowAllPassingResults, Hole2_ZoneB_ShowAllPassingResults, Hole2_ZoneC_ShowAllPassingResults };
            // Read the same way as _zoneShowFailed1, but for the zones of the Last hole result.
            bool[] _zoneShowFailed2 = new bool[] { Hole2_ZoneA_ShowFailedResults, Hole2_ZoneB_ShowFailedResults, Hole2_ZoneC_ShowFailedResults };

            // Replaced like the other holes' lists; filled only from the EndCustom hole result.
            hole3_StaticCheckResults = new List<HoleStaticCheckResultModel>();
            hole3_UnreinforcedDesignResults = new List<UnreinforcedResultModel>();
            hole3_ReinforcedDesignResults = new List<ResultSetModel>();

            // Same layout as hole 1's arrays: the index is ResultSubsetID - 1, and the values are
            // copied now.
            bool[] _zoneShowPassing3 = new bool[] { Hole3_ZoneA_ShowAllPassingResults, Hole3_ZoneB_ShowAllPassingResults, Hole3_ZoneC_ShowAllPassingResults };
            // Read the same way as _zoneShowFailed1, but for the zones of the EndCustom hole
            // result.
            bool[] _zoneShowFailed3 = new bool[] { Hole3_ZoneA_ShowFailedResults, Hole3_ZoneB_ShowFailedResults, Hole3_ZoneC_ShowFailedResults };

            // Both must be set for any hole to load; otherwise all nine lists stay empty.
            if ((assembly.Results != null) && (assembly.Results.ResultSets != null))
            {
                // Add Results for Hole 1

                HRHoleResult holeResult = null;

                {
                    // Only the first Middle result is used; further results with the same
                    // HoleNumber are ignored.
                    holeResult =
                        assembly.Results.HoleResults.Where(holeR => holeR.HoleNumber == HoleNumber.Middle).FirstOrDefault();

                    // Without a Middle result, hole 1's lists stay empty and its pass flags keep
                    // their previous values.
                    if (holeResult != null)
                    {
                        // The unreinforced check passes only when CheckHole is false. The overall
                        // check also accepts a hole that passes once reinforced.
                        Hole1_UnreinforcedStaticCheckPassed = !holeResult.CheckHole;
                        // These summary flags come from CheckHole and IsReinforcedPass alone and
                        // are not recomputed from the table rows built below. CheckHole true with
                        // IsReinforcedPass true gives false for the unreinforced flag but true
                        // overall. CheckHole false gives true for both, whatever IsReinforcedPass
                        // holds.
                        Hole1_StaticCheckPassed = !holeResult.CheckHole || holeResult.IsReinforcedPass;

                        // Load Static Check Results
                        {
                            // The d row compares against its limit only on beams at least 330
                            // high. Below that it shows not applicable and passes whatever Dist_d
                            // is. Beam.Height 300 with Dist_d 80 and a limit of 60 still passes,
                            // while Beam.Height 400 with the same numbers fails. Its reinforced
                            // column is always not applicable and passing.
                            hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_d,
                                holeResult.Dist_d.ToString(),
                                Beam.Height >= 330 ? holeResult.Dist_d_limit.ToString() : resNotApplicable,
                                resNotApplicable,
                                (Beam.Height < 330) || ((Beam.Height >= 330) && (holeResult.Dist_d <= holeResult.Dist_d_limit)),
                                true));

                            // This is the negation of the tall-beam d pass. A beam of 330 or more
                            // with Dist_d within its limit skips the detailed checks and takes the
                            // else branch. Every beam under 330, and every tall beam whose Dist_d
                            // exceeds the limit, gets each row evaluated.
                            if (!((Beam.Height >= 330) && (holeResult.Dist_d <= holeResult.Dist_d_limit)))
                            {
                                // Distances here are minimums (value >= limit). The first boolean
                                // uses the plain limit and the second the _Reinf limit. Until
                                // ReinforcedStaticCheckDone is set, the reinforced column reads
                                // not applicable and counts as passed.
                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_L_v,
                                    holeResult.Dist_L_v.ToString(),
                                    holeResult.Dist_L_v_limit.ToString(),
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_v_limit_Reinf.ToString() : resNotApplicable,
                                    holeResult.Dist_L_v >= holeResult.Dist_L_v_limit,
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_v >= holeResult.Dist_L_v_limit_Reinf : true));

                                // The L_a row follows the L_v pattern: the measured distance
                                // passes when it is at least the limit. Dist_L_a 50 passes against
                                // a limit of 40 and against a limit of exactly 50, but fails
                                // against 60.
                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_L_a,
                                    holeResult.Dist_L_a.ToString(),
                                    holeResult.Dist_L_a_limit.ToString(),
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_a_limit_Reinf.ToString() : resNotApplicable,
                                    holeResult.Dist_L_a >= holeResult.Dist_L_a_limit,
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_a >= holeResult.Dist_L_a_limit_Reinf : true));

                                // The right spacing row exists only with more than one hole. Its
                                // limit applies only while ResultSetID < NbHoles. Otherwise both
                                // columns read not applicable and pass, for example NbHoles 2 with
                                // ResultSetID 2.
                                if (NbHoles > 1)
                                {
                                    // The reinforced column tests ReinforcedStaticCheckDone before
                                    // ResultSetID, so until the reinforced check is done it reads
                                    // not applicable even where the plain limit applies. With
                                    // NbHoles 3, ResultSetID 1 shows a real plain limit, while
                                    // ResultSetID 3 shows no limit in either column.
                                    hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                        resHoleDist_L_z_R,
                                        holeResult.Dist_L_z_R.ToString(),
                                        holeResult.ResultSetID < NbHoles ? holeResult.Dist_L_z_limit.ToString() : resNotApplicable,
                                        holeResult.ReinforcedStaticCheckDone ? (holeResult.ResultSetID < NbHoles ? holeResult.Dist_L_z_limit_Reinf.ToString() : resNotApplicable) : resNotApplicable,
                                        holeResult.ResultSetID < NbHoles ? (holeResult.Dist_L_z_R >= holeResult.Dist_L_z_limit) : true,
                                        holeResult.ReinforcedStaticCheckDone ? (holeResult.ResultSetID < NbHoles ? (holeResult.Dist_L_z_R >= holeResult.Dist_L_z_limit_Reinf) : true) : true));
                                }

                                // The upper and lower edge distances are minimums too, each
                                // compared with its own plain and reinforced limit.
                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_h_ro,
                                    holeResult.Dist_h_ro.ToString(),
                                    holeResult.Dist_h_ro_limit.ToString(),
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ro_limit_Reinf.ToString() : resNotApplicable,
                                    holeResult.Dist_h_ro >= holeResult.Dist_h_ro_limit,
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ro >= holeResult.Dist_h_ro_limit_Reinf : true));

                                // Same minimum rule for the lower edge distance, using its own
                                // pair of limits.
                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_h_ru,
                                    holeResult.Dist_h_ru.ToString(),
                                    holeResult.Dist_h_ru_limit.ToString(),
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ru_limit_Reinf.ToString() : resNotApplicable,
                                    holeResult.Dist_h_ru >= holeResult.Dist_h_ru_limit,
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ru >= holeResult.Dist_h_ru_limit_Reinf : true));

                                // Length and height are maximums (value <= limit), the reverse of
                                // the distance rows. Hole.Length is compared with Dist_a_limit and
                                // Hole.Height with Dist_h_d_limit.
                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resLength,
                                    holeResult.Hole.Length.ToString(),
                                    holeResult.Dist_a_limit.ToString(),
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_a_limit_Reinf.ToString() : resNotApplicable,
                                    holeResult.Hole.Length <= holeResult.Dist_a_limit,
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Hole.Length <= holeResult.Dist_a_limit_Reinf : true));

                                // Once the reinforced check is done, one row can fail and pass at
                                // once. Hole.Height 120 with a plain limit of 100 and a reinforced
                                // limit of 150 gives a failing plain column and a passing
                                // reinforced column.
                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHeight,
                                    holeResult.Hole.Height.ToString(),
                                    holeResult.Dist_h_d_limit.ToString(),
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_d_limit_Reinf.ToString() : resNotApplicable,
                                    holeResult.Hole.Height <= holeResult.Dist_h_d_limit,
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Hole.Height <= holeResult.Dist_h_d_limit_Reinf : true));
                            }
                            else
                            {
                                // Tall beam with d in range. The same rows are listed as above,
                                // including the NbHoles condition, with measured values only, not
                                // applicable limits and both checks passed. The table keeps one
                                // shape either way.
                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_L_v,
                                    holeResult.Dist_L_v.ToString(),
                                    resNotApplicable,
                                    resNotApplicable,
                                    true,
                                    true));

                                // Both branches add the same rows in the same order. Hole 1's
                                // table therefore has seven rows when NbHoles is 1 and eight when
                                // NbHoles is larger.
                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_L_a,
                                    holeResult.Dist_L_a.ToString(),
                                    resNotApplicable,
                                    resNotApplicable,
                                    true,
                                    true));

                                // In this branch the right spacing row depends on NbHoles only.
                                // ResultSetID plays no part here because no limit is shown.
                                if (NbHoles > 1)
                                {
                                    hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                        resHoleDist_L_z_R,
                                        holeResult.Dist_L_z_R.ToString(),
                                        resNotApplicable,
                                        resNotApplicable,
                                        true,
                                        true));
                                }

                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_h_ro,
                                    holeResult.Dist_h_ro.ToString(),
                                    resNotApplicable,
                                    resNotApplicable,
                                    true,
                                    true));

                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_h_ru,
                                    holeResult.Dist_h_ru.ToString(),
                                    resNotApplicable,
                                    resNotApplicable,
                                    true,
                                    true));

                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resLength,
                                    holeResult.Hole.Length.ToString(),
                                    resNotApplicable,
                                    resNotApplicable,
                                    true,
                                    true));

                                hole1_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHeight,
                                    holeResult.Hole.Height.ToString(),
                                    resNotApplicable,
                                    resNotApplicable,
                                    true,
                                    true));
                            }

                            // The flag reads CheckZoneC only, so it is set even when the hole
                            // result has no ZoneC object. CheckZoneC true gives Hole1_ZoneCPassed
                            // false.
                            Hole1_ZoneCPassed = !holeResult.CheckZoneC;
                            // Zone C plays no part in the unreinforced design result; it has its
                            // own flag above. ZoneA and ZoneB are dereferenced here and below, so
                            // both must be present whenever a hole result exists.
                            Hole1_UnreinforcedDesignPassed = holeResult.ZoneA.IsUnreinforced_Pass && holeResult.ZoneB.IsUnreinforced_Pass;
                            // Copied as is from the hole result, not derived from the zone A and
                            // zone B flags on the line above.
                            Hole1_UnreinforcedPassed = holeResult.UnreinforcedPassed;



                            // The unreinforced table lists only zones A and B, in that order.
                            hole1_UnreinforcedDesignResults.Add(new UnreinforcedResultModel(holeResult.ZoneA, resMainBodyOverlap));
                            // These rows are built from ZoneA and ZoneB directly, not from
                            // ZoneResults, so zone C never appears in the unreinforced table.
                            hole1_UnreinforcedDesignResults.Add(new UnreinforcedResultModel(holeResult.ZoneB, resOverFlangeOverlap));

                            // With custom-length screws and a zone C present, zones B and C are
                            // shown as one combined set on zone B's entry. Without a zone C the
                            // flag stays false and each zone is listed separately.
                            hole1MergeZoneBandC = UseCustomLengthScrews && (holeResult.ZoneC != null);

                            // A zone whose ResultSet is null is skipped. It gets no entry and its
                            // active solution is not touched.
                            foreach (HRHoleZoneResult zoneResult in holeResult.ZoneResults)
                            {
                                // Zones are visited in ZoneResults order. Each zone's Show flags
                                // are picked by its ResultSubsetID, not by its position in that
                                // order.
                                AssemblyScrewDesignResultSet resultSet = zoneResult.ResultSet;

                                // With the merge on, zone C's non-null set passes this test but is
                                // skipped by the next one. Its active solution is therefore
                                // neither checked nor reset in this method.
                                if (resultSet != null)
                                {
                                    // When merging, zone C gets no entry of its own; its results
                                    // are folded into zone B's.
                                    if ((zoneResult != holeResult.ZoneC) || (!hole1MergeZoneBandC))
                                    {
                                        // One list collects the rows of every product in this
                                        // zone, in product order. It becomes the rows of the
                                        // zone's ResultSetModel and is also what the active
                                        // solution check below searches.
                                        List<ResultModel> results = new List<ResultModel>();

                                        // Unmerged zones list each product's layouts on their own.
                                        // A merged zone B lists B/C layout pairs instead.
                                        if ((zoneResult != holeResult.ZoneB) || (!hole1MergeZoneBandC))
                                        {
                                            // Example with show all passing and show failed both
                                            // off: a product whose passing layouts use 6 and 4
                                            // screws adds one row, the 4-screw layout. A product
                                            // with no passing layout adds nothing and is absent
                                            // from the table.
                                            foreach (AssemblyScrewDesignResult product in resultSet.Results)
                                            {
                                                // Counts the rows this product adds, so it restarts
                                                // at zero for every product.
                                                int nOkSolutions = 0;

                                                // A layout counts as passing only with IsPass and at
                                                // least one design solution. The count guard keeps
                                                // DesignSolutions[0] below from going out of range.
                                                IEnumerable<AssemblyDesignResult> results2 = product.DesignResults.Where(res => res.IsPass && res.DesignSolutions.Count > 0);

                                                // results2 is a deferred LINQ query, so Count here,
                                                // and Min and Where below, each run the filter over
                                                // DesignResults again.
                                                if ((results2 != null) && (results2.Count() > 0))
                                                {
                                                    // With show all passing off, only the passing layout
                                                    // whose first solution uses the fewest screws is
                                                    // listed. A tie goes to the earliest in
                                                    // DesignResults: ScrewsInUseCount values 6, 4, 4
                                                    // list the first 4.
                                                    if (_zoneShowPassing1[zoneResult.ResultSubsetID - 1] == false)
                                                    {
                                                        // Only each layout's first design solution is
                                                        // compared; later entries in DesignSolutions play no
                                                        // part in choosing the row.
                                                        int nMinNbNodes = results2.Min(res => res.DesignSolutions[0].DesignSolution.ScrewsInUseCount);

                                                        // nMinNbNodes is taken from results2 itself, so at
                                                        // least one layout matches and FirstOrDefault never
                                                        // returns null here.
                                                        AssemblyDesignResult result2 = results2.Where(res => res.DesignSolutions[0].DesignSolution.ScrewsInUseCount == nMinNbNodes).FirstOrDefault();

                                                        // The second argument is null for single-zone rows;
                                                        // the merged branch passes the paired zone C layout
                                                        // there instead.
                                                        results.Add(new ResultModel(result2, null));
                                                        nOkSolutions++;
                                                    }
                                                    else
                                                    {
                                                        // Every passing layout that has a solution is listed
                                                        // in DesignResults order, so with show all passing
                                                        // on, one product can contribute several rows.
                                                        foreach (AssemblyDesignResult result2 in results2)
                                                        {
                                                            results.Add(new ResultModel(result2, null));
                                                            nOkSolutions++;
                                                        }
                                                    }
                                                }

                                                // Failed layouts follow the passing ones and are
                                                // counted in nOkSolutions too. The counter therefore
                                                // means rows added for this product, not passing
                                                // rows.
                                                if (_zoneShowFailed1[zoneResult.ResultSubsetID - 1])
                                                {
                                                    // Failing layouts are taken from all of
                                                    // DesignResults, not from results2, and are added
                                                    // whether or not they hold a design solution.
                                                    foreach (AssemblyDesignResult result2 in product.DesignResults.Where(res => !res.IsPass))
                                                    {
                                                        results.Add(new ResultModel(result2, null));
                                                        nOkSolutions++;
                                                    }
                                                }

                                                // Reached only when the product added no row at all,
                                                // for example with empty DesignResults or with every
                                                // layout passing but having no solution. The product
                                                // itself is then listed so it still shows among the
                                                // failed results. With show failed off, such a
                                                // product is absent from the list.
                                                if ((nOkSolutions == 0) && (_zoneShowFailed1[zoneResult.ResultSubsetID - 1]))
                                                {
                                                    results.Add(new ResultModel(product, null));
                                                }
                                            }
                                        }
                                        else // Merge Zone B and C
                                        {
                                            // ZoneC is non-null whenever this branch runs, since
                                            // the merge flag requires it.
                                            IEnumerable<AssemblyScrewDesignResult> mergeResults = holeResult.ZoneC.ResultSet.Results;

                                            // A zone B product with no matching zone C product
                                            // under ProductsMatch yields no row at all, even with
                                            // show failed on.
                                            foreach (AssemblyScrewDesignResult product in resultSet.Results)
                                            {
                                                // Only the first zone C product that ProductsMatch
                                                // accepts is paired. The zone C list is searched
                                                // again for every zone B product, so two zone B
                                                // products may pair with the same zone C product.
                                                AssemblyScrewDesignResult mergeProduct = mergeResults.Where(res => ProductsMatch(product, res)).FirstOrDefault();

                                                if (mergeProduct != null)
                                                {
                                                    // Maps each zone B layout to the first zone C layout
                                                    // with the same ScrewCount. B layouts without such a
                                                    // partner are dropped, and several B layouts may
                                                    // share one C layout. Add throws ArgumentException
                                                    // if the same layout object occurs twice in
                                                    // product.DesignResults.
                                                    Dictionary<AssemblyDesignResult, AssemblyDesignResult> matchingDesignResults = new Dictionary<AssemblyDesignResult, AssemblyDesignResult>();

                                                    foreach (AssemblyDesignResult designResult in product.DesignResults)
                                                    {
                                                        // Pairing uses Layout.ScrewCount only. Zone B
                                                        // layouts with 4 and 6 screws against zone C layouts
                                                        // with 4, 4 and 8 give one pair: B4 with the first
                                                        // C4. B6 finds no partner and is left out of every
                                                        // row, passing or failing.
                                                        AssemblyDesignResult mergeDesignResult = mergeProduct.DesignResults.Where(res => res.Layout.ScrewCount == designResult.Layout.ScrewCount).FirstOrDefault();

                                                        if (mergeDesignResult != null)
                                                        {
                                                            matchingDesignResults.Add(designResult, mergeDesignResult);
                                                        }
                                                    }

                                                    // Counts every row added for this zone B product,
                                                    // passing pairs and failed pairs alike, and restarts
                                                    // at zero for the next product.
                                                    int nOkSolutions = 0;

                                                    // A pair passes only when both sides pass and both
                                                    // have a design solution. This guard is what lets
                                                    // both sides' DesignSolutions[0] be read below.
                                                    IEnumerable<KeyValuePair<AssemblyDesignResult, AssemblyDesignResult>> results2 =
                                                        matchingDesignResults.Where(pair => pair.Key.IsPass && (pair.Key.DesignSolutions.Count > 0) && pair.Value.IsPass && (pair.Value.DesignSolutions.Count > 0));

                                                    if ((results2 != null) && (results2.Count() > 0))
                                                    {
                                                        // The fewest-screws pick adds both sides'
                                                        // first-solution screws in use. B 4 + C 3 = 7 beats
                                                        // B 3 + C 5 = 8, even though the second has fewer
                                                        // screws in zone B. A tie goes to the first pair
                                                        // enumerated.
                                                        if (_zoneShowPassing1[zoneResult.ResultSubsetID - 1] == false)
                                                        {
                                                            int nMinNbNodes = results2.Min(pair => pair.Key.DesignSolutions[0].DesignSolution.ScrewsInUseCount + pair.Value.DesignSolutions[0].DesignSolution.ScrewsInUseCount);

                                                            // results2 is non-empty here, so FirstOrDefault
                                                            // always yields a real pair and never the default
                                                            // KeyValuePair with null sides.
                                                            KeyValuePair<AssemblyDesignResult, AssemblyDesignResult> keyValuePair = 
                                                                results2.Where(pair => (pair.Key.DesignSolutions[0].DesignSolution.ScrewsInUseCount + pair.Value.DesignSolutions[0].DesignSolution.ScrewsInUseCount) == nMinNbNodes).FirstOrDefault();

                                                            // The pair's key is the zone B layout and its value
                                                            // the zone C layout, so each merged row carries both
                                                            // sides.
                                                            results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                            nOkSolutions++;
                                                        }
                                                        else
                                                        {
                                                            // With show all passing on, every pair whose two
                                                            // sides both pass with a solution is listed, not
                                                            // just the cheapest one.
                                                            foreach (KeyValuePair<AssemblyDesignResult, AssemblyDesignResult> keyValuePair in results2)
                                                            {
                                                                results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                                nOkSolutions++;
                                                            }
                                                        }
                                                    }

                                                    if (_zoneShowFailed1[zoneResult.ResultSubsetID - 1])
                                                    {
                                                        // A pair fails if either side fails. A pair where
                                                        // both sides pass but one has no design solution
                                                        // lands in neither list, so it never shows.
                                                        foreach (var keyValuePair in matchingDesignResults.Where(pair => !pair.Key.IsPass || !pair.Value.IsPass))
                                                        {
                                                            results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                            nOkSolutions++;
                                                        }
                                                    }

                                                    // When no pair was listed, this placeholder row
                                                    // carries both matched products.
                                                    if ((nOkSolutions == 0) && (_zoneShowFailed1[zoneResult.ResultSubsetID - 1]))
                                                    {
                                                        results.Add(new ResultModel(product, mergeProduct));
                                                    }
                                                }


                                            }
                                        }

                                        // Runs after the rows are built because it tests the
                                        // stored choice against what is listed. If the active
                                        // product, and its screw count when one is stored, is not
                                        // among the rows, the assembly is asked for a default.
                                        // Hiding rows therefore changes the choice. With show all
                                        // passing off, a chosen layout other than the
                                        // fewest-screws one is replaced.
                                        if (resultSet.ActiveSolutionProduct != null)
                                        {
                                            // A stored screw count narrows the match to a row of
                                            // the same product with that NbScrews. If the stored
                                            // choice is a product with 6 screws but only its
                                            // 4-screw row is listed, a default is selected.
                                            if (resultSet.ActiveSolutionNbScrews != null)
                                            {
                                                // Rows are matched on the first entry of ProductID
                                                // against the active product's Name. The query only
                                                // reads the rows; a count of zero is what triggers
                                                // the reset.
                                                if (results.Where(p => p.ProductID[0].Equals(resultSet.ActiveSolutionProduct.Name) && (p.NbScrews == resultSet.ActiveSolutionNbScrews.NbScrews)).Count() == 0)
                                                {
                                                    // The second argument is null in every call in this
                                                    // method. Each zone is checked and reset against its
                                                    // own rows only, before the next zone's rows are
                                                    // built.
                                                    assembly.SelectDefaultActiveSolution(resultSet, null);
                                                }
                                            }
                                            else
                                            {
                                                // No screw count is stored, so any listed row of the
                                                // same product keeps the choice.
                                                if (results.Where(p => p.ProductID[0].Equals(resultSet.ActiveSolutionProduct.Name)).Count() == 0)
                                                {
                                                    // Here only the product has to appear; a listed row
                                                    // of that product with any screw count keeps the
                                                    // choice.
                                                    assembly.SelectDefaultActiveSolution(resultSet, null);
                                                }
                                            }
                                        }
                                        else if (!resultSet.ActiveSolutionIsUnreinforced)
                                        {
                                            // With no product chosen and the unreinforced option
                                            // not selected, a default is requested. An
                                            // unreinforced choice is kept as it is.
                                            assembly.SelectDefaultActiveSolution(resultSet, null);
                                        }

                                        string zoneTitle = resMainBodyOverlap;

                                        if (zoneResult.ResultSubsetID == 2)
                                        {
                                            zoneTitle = resOverFlangeOverlap;
                                        }

                                        if (zoneResult.ResultSubsetID == 3)
                                        {
                                            zoneTitle = Hole1_ZoneC_Title;
                                        }

                                        // On a merged zone B, the zone C result set goes along
                                        // with zone B's model. resultSet is declared inside the
                                        // loop body, so each lambda captures its own zone's set
                                        // and not the last one iterated.
                                        if ((zoneResult.ResultSubsetID == 2) && hole1MergeZoneBandC)
                                        {
                                            // The zone C set is evaluated now, as a constructor
                                            // argument, so reassigning holeResult for holes 2 and
                                            // 3 does not change what this model holds. The
                                            // unreinforced flag passed along is zone B's own; zone
                                            // C's flag is not combined into it.
                                            hole1_ReinforcedDesignResults.Add(new ResultSetModel(this, resultSet.DataSubsetID.ToString(), resultSet, results, zoneResult.IsUnreinforced_Pass, () => SetHole1DefaultResultSetPerfProfiles(resultSet), holeResult.ZoneC.ResultSet));
                                        }
                                        else
                                        {
                                            // This call has no zone C argument; it serves zones A
                                            // and B when unmerged and zone C when the merge is
                                            // off. The lambda is not run here; it only wraps
                                            // SetHole1DefaultResultSetPerfProfiles for this zone's
                                            // resultSet.
                                            hole1_ReinforcedDesignResults.Add(new ResultSetModel(this, resultSet.DataSubsetID.ToString(), resultSet, results, zoneResult.IsUnreinforced_Pass, () => SetHole1DefaultResultSetPerfProfiles(resultSet)));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Add Results for Hole 2

                holeResult = assembly.Results.HoleResults.Where(holeR => holeR.HoleNumber == HoleNumber.Last).FirstOrDefault();

                // Hole 2 repeats hole 1's procedure with its own flags, lists and merge flag. Only
                // the spacing rows differ.
                if (holeResult != null)
                {
                    // Same derivation as hole 1's summary flags, taken from the Last hole result
                    // and equally independent of the rows below.
                    Hole2_UnreinforcedStaticCheckPassed = !holeResult.CheckHole;
                    Hole2_StaticCheckPassed = !holeResult.CheckHole || holeResult.IsReinforcedPass;

                    // Load Static Check Results
                    {
                        // The d row uses the same 330 threshold on Beam.Height as hole 1, so one
                        // beam gives the same treatment to all three holes.
                        hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                            resHoleDist_d,
                            holeResult.Dist_d.ToString(),
                            Beam.Height >= 330 ? holeResult.Dist_d_limit.ToString() : resNotApplicable,
                            resNotApplicable,
                            (Beam.Height < 330) || ((Beam.Height >= 330) && (holeResult.Dist_d <= holeResult.Dist_d_limit)),
                            true));

                        // In either branch, hole 2's table has the d row plus seven more, or eight
                        // more when NbHoles exceeds 2.
                        if (!((Beam.Height >= 330) && (holeResult.Dist_d <= holeResult.Dist_d_limit)))
                        {
                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_v,
                                holeResult.Dist_L_v.ToString(),
                                holeResult.Dist_L_v_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_v_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_L_v >= holeResult.Dist_L_v_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_v >= holeResult.Dist_L_v_limit_Reinf : true));

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_a,
                                holeResult.Dist_L_a.ToString(),
                                holeResult.Dist_L_a_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_a_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_L_a >= holeResult.Dist_L_a_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_a >= holeResult.Dist_L_a_limit_Reinf : true));

                            // Hole 2 always checks left spacing against Dist_L_z_limit, with no
                            // ResultSetID condition.
                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_z_L,
                                holeResult.Dist_L_z_L.ToString(),
                                holeResult.Dist_L_z_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_z_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_L_z_L >= holeResult.Dist_L_z_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_z_L >= holeResult.Dist_L_z_limit_Reinf : true));

                            // Right spacing for hole 2 appears only with three or more holes.
                            if (NbHoles > 2)
                            {
                                // With NbHoles 2, hole 2 lists only the left spacing row; with
                                // NbHoles 3 it lists both. Both rows are compared with the same
                                // Dist_L_z_limit pair, and unlike hole 1's right spacing row,
                                // neither depends on ResultSetID.
                                hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_L_z_R,
                                    holeResult.Dist_L_z_R.ToString(),
                                    holeResult.Dist_L_z_limit.ToString(),
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_z_limit_Reinf.ToString() : resNotApplicable,
                                    holeResult.Dist_L_z_R >= holeResult.Dist_L_z_limit,
                                    holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_z_R >= holeResult.Dist_L_z_limit_Reinf : true));
                            }

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_h_ro,
                                holeResult.Dist_h_ro.ToString(),
                                holeResult.Dist_h_ro_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ro_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_h_ro >= holeResult.Dist_h_ro_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ro >= holeResult.Dist_h_ro_limit_Reinf : true));

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_h_ru,
                                holeResult.Dist_h_ru.ToString(),
                                holeResult.Dist_h_ru_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ru_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_h_ru >= holeResult.Dist_h_ru_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ru >= holeResult.Dist_h_ru_limit_Reinf : true));

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resLength,
                                holeResult.Hole.Length.ToString(),
                                holeResult.Dist_a_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_a_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Hole.Length <= holeResult.Dist_a_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Hole.Length <= holeResult.Dist_a_limit_Reinf : true));

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHeight,
                                holeResult.Hole.Height.ToString(),
                                holeResult.Dist_h_d_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_d_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Hole.Height <= holeResult.Dist_h_d_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Hole.Height <= holeResult.Dist_h_d_limit_Reinf : true));
                        }
                        else
                        {
                            // These are the same rows as above with not applicable limits,
                            // including the NbHoles > 2 condition.
                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_v,
                                holeResult.Dist_L_v.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_a,
                                holeResult.Dist_L_a.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            // In this branch, both spacing rows keep their positions, left before
                            // right, so the row order matches the other branch.
                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_z_L,
                                holeResult.Dist_L_z_L.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            if (NbHoles > 2)
                            {
                                hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                    resHoleDist_L_z_R,
                                    holeResult.Dist_L_z_R.ToString(),
                                    resNotApplicable,
                                    resNotApplicable,
                                    true,
                                    true));
                            }

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_h_ro,
                                holeResult.Dist_h_ro.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_h_ru,
                                holeResult.Dist_h_ru.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resLength,
                                holeResult.Hole.Length.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole2_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHeight,
                                holeResult.Hole.Height.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));
                        }

                        // As for hole 1, zone C's flag comes from CheckZoneC alone, and ZoneA and
                        // ZoneB must both be non-null here.
                        Hole2_ZoneCPassed = !holeResult.CheckZoneC;
                        Hole2_UnreinforcedDesignPassed = holeResult.ZoneA.IsUnreinforced_Pass && holeResult.ZoneB.IsUnreinforced_Pass;
                        // Copied from the hole result unchanged, as for hole 1.
                        Hole2_UnreinforcedPassed = holeResult.UnreinforcedPassed;



                        // Zone A and zone B rows again, in that order, for the Last hole only.
                        hole2_UnreinforcedDesignResults.Add(new UnreinforcedResultModel(holeResult.ZoneA, resMainBodyOverlap));
                        hole2_UnreinforcedDesignResults.Add(new UnreinforcedResultModel(holeResult.ZoneB, resOverFlangeOverlap));

                        // The merge rule is the same as for hole 1: custom-length screws plus a
                        // zone C.
                        hole2MergeZoneBandC = UseCustomLengthScrews && (holeResult.ZoneC != null);

                        // The zone loop works as hole 1's does, but reads _zoneShowPassing2,
                        // _zoneShowFailed2 and hole2MergeZoneBandC instead.
                        foreach (HRHoleZoneResult zoneResult in holeResult.ZoneResults)
                        {
                            AssemblyScrewDesignResultSet resultSet = zoneResult.ResultSet;

                            if (resultSet != null)
                            {
                                if ((zoneResult != holeResult.ZoneC) || (!hole2MergeZoneBandC))
                                {
                                    // Built per zone like hole 1's list and searched by the active
                                    // solution check further down.
                                    List<ResultModel> results = new List<ResultModel>();

                                    if ((zoneResult != holeResult.ZoneB) || (!hole2MergeZoneBandC))
                                    {
                                        foreach (AssemblyScrewDesignResult product in resultSet.Results)
                                        {
                                            // Restarts at zero for each product and counts passing
                                            // and failing rows alike.
                                            int nOkSolutions = 0;

                                            // Passing needs IsPass and a design solution, as for
                                            // hole 1, so DesignSolutions[0] below stays in range.
                                            IEnumerable<AssemblyDesignResult> results2 = product.DesignResults.Where(res => res.IsPass && (res.DesignSolutions.Count > 0));

                                            if ((results2 != null) && (results2.Count() > 0))
                                            {
                                                // The index ResultSubsetID - 1 picks the zone's
                                                // flag. A zone with ResultSubsetID 2 reads
                                                // Hole2_ZoneB_ShowAllPassingResults as it was copied
                                                // at the start.
                                                if (_zoneShowPassing2[zoneResult.ResultSubsetID - 1] == false)
                                                {
                                                    int nMinNbNodes = results2.Min(res => res.DesignSolutions[0].DesignSolution.ScrewsInUseCount);

                                                    // Picks the earliest layout that reaches the
                                                    // minimum, as for hole 1; this is never null because
                                                    // the minimum came from results2.
                                                    AssemblyDesignResult result2 = results2.Where(res => res.DesignSolutions[0].DesignSolution.ScrewsInUseCount == nMinNbNodes).FirstOrDefault();

                                                    results.Add(new ResultModel(result2, null));
                                                    nOkSolutions++;
                                                }
                                                else
                                                {
                                                    foreach (AssemblyDesignResult result2 in results2)
                                                    {
                                                        results.Add(new ResultModel(result2, null));
                                                        nOkSolutions++;
                                                    }
                                                }
                                            }

                                            if (_zoneShowFailed2[zoneResult.ResultSubsetID - 1])
                                            {
                                                // Failing layouts are listed after any passing ones
                                                // for the same product, so rows stay grouped by
                                                // product.
                                                foreach (AssemblyDesignResult result2 in product.DesignResults.Where(res => !res.IsPass))
                                                {
                                                    results.Add(new ResultModel(result2, null));
                                                    nOkSolutions++;
                                                }
                                            }

                                            // A product-level placeholder is added only when the
                                            // product produced no row and show failed is on for
                                            // this zone.
                                            if ((nOkSolutions == 0) && (_zoneShowFailed2[zoneResult.ResultSubsetID - 1]))
                                            {
                                                results.Add(new ResultModel(product, null));
                                            }
                                        }
                                    }
                                    else // Merge Zone B and C
                                    {
                                        // Zone C's products are the candidates that each zone B
                                        // product is paired against; ZoneC is non-null because the
                                        // merge flag requires it.
                                        IEnumerable<AssemblyScrewDesignResult> mergeResults = holeResult.ZoneC.ResultSet.Results;

                                        foreach (AssemblyScrewDesignResult product in resultSet.Results)
                                        {
                                            // A zone B product without a matching zone C product
                                            // drops out, as for hole 1.
                                            AssemblyScrewDesignResult mergeProduct = mergeResults.Where(res => ProductsMatch(product, res)).FirstOrDefault();

                                            if (mergeProduct != null)
                                            {
                                                Dictionary<AssemblyDesignResult, AssemblyDesignResult> matchingDesignResults = new Dictionary<AssemblyDesignResult, AssemblyDesignResult>();

                                                foreach (AssemblyDesignResult designResult in product.DesignResults)
                                                {
                                                    // Pairs by Layout.ScrewCount, and the first zone C
                                                    // layout with that count wins, as for hole 1.
                                                    AssemblyDesignResult mergeDesignResult = mergeProduct.DesignResults.Where(res => res.Layout.ScrewCount == designResult.Layout.ScrewCount).FirstOrDefault();

                                                    if (mergeDesignResult != null)
                                                    {
                                                        // Keyed by the zone B layout object, so several keys
                                                        // may map to the same zone C layout.
                                                        matchingDesignResults.Add(designResult, mergeDesignResult);
                                                    }
                                                }

                                                int nOkSolutions = 0;

                                                IEnumerable<KeyValuePair<AssemblyDesignResult, AssemblyDesignResult>> results2 =
                                                    matchingDesignResults.Where(pair => pair.Key.IsPass && (pair.Key.DesignSolutions.Count > 0) && pair.Value.IsPass && (pair.Value.DesignSolutions.Count > 0));

                                                if ((results2 != null) && (results2.Count() > 0))
                                                {
                                                    if (_zoneShowPassing2[zoneResult.ResultSubsetID - 1] == false)
                                                    {
                                                        // Sums the two sides' first-solution screws in use.
                                                        // B 5 + C 2 = 7 ties with B 3 + C 4 = 7, and the
                                                        // pair enumerated first is kept.
                                                        int nMinNbNodes = results2.Min(pair => pair.Key.DesignSolutions[0].DesignSolution.ScrewsInUseCount + pair.Value.DesignSolutions[0].DesignSolution.ScrewsInUseCount);

                                                        KeyValuePair<AssemblyDesignResult, AssemblyDesignResult> keyValuePair =
                                                            results2.Where(pair => (pair.Key.DesignSolutions[0].DesignSolution.ScrewsInUseCount + pair.Value.DesignSolutions[0].DesignSolution.ScrewsInUseCount) == nMinNbNodes).FirstOrDefault();

                                                        // The key is the zone B layout and the value the
                                                        // zone C layout, as in hole 1's merged rows.
                                                        results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                        nOkSolutions++;
                                                    }
                                                    else
                                                    {
                                                        foreach (KeyValuePair<AssemblyDesignResult, AssemblyDesignResult> keyValuePair in results2)
                                                        {
                                                            results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                            nOkSolutions++;
                                                        }
                                                    }
                                                }

                                                if (_zoneShowFailed2[zoneResult.ResultSubsetID - 1])
                                                {
                                                    // Failing pairs are listed when either side fails,
                                                    // after any passing pairs for this product.
                                                    foreach (var keyValuePair in matchingDesignResults.Where(pair => !pair.Key.IsPass || !pair.Value.IsPass))
                                                    {
                                                        results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                        nOkSolutions++;
                                                    }
                                                }

                                                if ((nOkSolutions == 0) && (_zoneShowFailed2[zoneResult.ResultSubsetID - 1]))
                                                {
                                                    // A placeholder carrying both matched products when
                                                    // this zone B product produced no row.
                                                    results.Add(new ResultModel(product, mergeProduct));
                                                }
                                            }


                                        }
                                    }

                                    // The reset rule is the same as for hole 1 and depends on
                                    // which rows the Show flags let through.
                                    if (resultSet.ActiveSolutionProduct != null)
                                    {
                                        // A stored screw count must match a listed row's NbScrews
                                        // as well as its product for the choice to be kept.
                                        if (resultSet.ActiveSolutionNbScrews != null)
                                        {
                                            if (results.Where(p => p.ProductID[0].Equals(resultSet.ActiveSolutionProduct.Name) && (p.NbScrews == resultSet.ActiveSolutionNbScrews.NbScrews)).Count() == 0)
                                            {
                                                assembly.SelectDefaultActiveSolution(resultSet, null);
                                            }
                                        }
                                        else
                                        {
                                            if (results.Where(p => p.ProductID[0].Equals(resultSet.ActiveSolutionProduct.Name)).Count() == 0)
                                            {
                                                assembly.SelectDefaultActiveSolution(resultSet, null);
                                            }
                                        }
                                    }
                                    else if (!resultSet.ActiveSolutionIsUnreinforced)
                                    {
                                        // Neither a product nor the unreinforced option is stored,
                                        // so the assembly picks a default for this zone.
                                        assembly.SelectDefaultActiveSolution(resultSet, null);
                                    }

                                    string zoneTitle = resMainBodyOverlap;

                                    if (zoneResult.ResultSubsetID == 2)
                                    {
                                        zoneTitle = resOverFlangeOverlap;
                                    }

                                    if (zoneResult.ResultSubsetID == 3)
                                    {
                                        zoneTitle = Hole1_ZoneC_Title;
                                    }

                                    // A merged zone B carries zone C's set, and each lambda
                                    // captures this iteration's resultSet.
                                    if ((zoneResult.ResultSubsetID == 2) && hole2MergeZoneBandC)
                                    {
                                        // As for hole 1, the zone C set is read now rather than
                                        // inside the lambda, and only the call to
                                        // SetHole2DefaultResultSetPerfProfiles is deferred.
                                        hole2_ReinforcedDesignResults.Add(new ResultSetModel(this, resultSet.DataSubsetID.ToString(), resultSet, results, zoneResult.IsUnreinforced_Pass, () => SetHole2DefaultResultSetPerfProfiles(resultSet), holeResult.ZoneC.ResultSet));
                                    }
                                    else
                                    {
                                        // Unmerged zones get a model without a zone C set; its
                                        // callback wraps this zone's own resultSet.
                                        hole2_ReinforcedDesignResults.Add(new ResultSetModel(this, resultSet.DataSubsetID.ToString(), resultSet, results, zoneResult.IsUnreinforced_Pass, () => SetHole2DefaultResultSetPerfProfiles(resultSet)));
                                    }
                                }
                            }
                        }
                    }
                }

                // Add Results for Hole 3

                holeResult =
                    assembly.Results.HoleResults.Where(holeR => holeR.HoleNumber == HoleNumber.EndCustom).FirstOrDefault();

                // Hole 3 is the EndCustom result. It has a left spacing row only and no right
                // spacing row at all.
                if (holeResult != null)
                {
                    // Flags come from the EndCustom hole result and are derived as for holes 1 and
                    // 2.
                    Hole3_UnreinforcedStaticCheckPassed = !holeResult.CheckHole;
                    Hole3_StaticCheckPassed = !holeResult.CheckHole || holeResult.IsReinforcedPass;

                    // Load Static Check Results
                    {
                        // The d row follows the same Beam.Height 330 rule as the other holes.
                        hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                            resHoleDist_d,
                            holeResult.Dist_d.ToString(),
                            Beam.Height >= 330 ? holeResult.Dist_d_limit.ToString() : resNotApplicable,
                            resNotApplicable,
                            (Beam.Height < 330) || ((Beam.Height >= 330) && (holeResult.Dist_d <= holeResult.Dist_d_limit)),
                            true));

                        // No row here depends on NbHoles, so hole 3's table has eight rows in
                        // either branch.
                        if (!((Beam.Height >= 330) && (holeResult.Dist_d <= holeResult.Dist_d_limit)))
                        {
                            // A distance exactly at its limit passes, since the test is >=;
                            // Dist_L_v 40 against a limit of 40 passes.
                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_v,
                                holeResult.Dist_L_v.ToString(),
                                holeResult.Dist_L_v_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_v_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_L_v >= holeResult.Dist_L_v_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_v >= holeResult.Dist_L_v_limit_Reinf : true));

                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_a,
                                holeResult.Dist_L_a.ToString(),
                                holeResult.Dist_L_a_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_a_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_L_a >= holeResult.Dist_L_a_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_a >= holeResult.Dist_L_a_limit_Reinf : true));

                            // Left spacing is always checked for hole 3, whatever NbHoles is.
                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_z_L,
                                holeResult.Dist_L_z_L.ToString(),
                                holeResult.Dist_L_z_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_z_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_L_z_L >= holeResult.Dist_L_z_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_L_z_L >= holeResult.Dist_L_z_limit_Reinf : true));

                            // Edge distances remain minimums against their own plain and
                            // reinforced limits.
                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_h_ro,
                                holeResult.Dist_h_ro.ToString(),
                                holeResult.Dist_h_ro_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ro_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_h_ro >= holeResult.Dist_h_ro_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ro >= holeResult.Dist_h_ro_limit_Reinf : true));

                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_h_ru,
                                holeResult.Dist_h_ru.ToString(),
                                holeResult.Dist_h_ru_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ru_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Dist_h_ru >= holeResult.Dist_h_ru_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_ru >= holeResult.Dist_h_ru_limit_Reinf : true));

                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resLength,
                                holeResult.Hole.Length.ToString(),
                                holeResult.Dist_a_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_a_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Hole.Length <= holeResult.Dist_a_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Hole.Length <= holeResult.Dist_a_limit_Reinf : true));

                            // Height remains a maximum. Hole.Height equal to Dist_h_d_limit passes
                            // because the test is <=.
                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHeight,
                                holeResult.Hole.Height.ToString(),
                                holeResult.Dist_h_d_limit.ToString(),
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Dist_h_d_limit_Reinf.ToString() : resNotApplicable,
                                holeResult.Hole.Height <= holeResult.Dist_h_d_limit,
                                holeResult.ReinforcedStaticCheckDone ? holeResult.Hole.Height <= holeResult.Dist_h_d_limit_Reinf : true));
                        }
                        else
                        {
                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_v,
                                holeResult.Dist_L_v.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_a,
                                holeResult.Dist_L_a.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            // The left spacing row is present in this branch too, so hole 3's row
                            // order is the same either way.
                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_L_z_L,
                                holeResult.Dist_L_z_L.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_h_ro,
                                holeResult.Dist_h_ro.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHoleDist_h_ru,
                                holeResult.Dist_h_ru.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resLength,
                                holeResult.Hole.Length.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));

                            hole3_StaticCheckResults.Add(CreateHoleStaticCheckResultModel(
                                resHeight,
                                holeResult.Hole.Height.ToString(),
                                resNotApplicable,
                                resNotApplicable,
                                true,
                                true));
                        }

                        // As for the other holes, the zone C flag reads CheckZoneC only, and ZoneA
                        // and ZoneB must be non-null.
                        Hole3_ZoneCPassed = !holeResult.CheckZoneC;
                        Hole3_UnreinforcedDesignPassed = holeResult.ZoneA.IsUnreinforced_Pass && holeResult.ZoneB.IsUnreinforced_Pass;
                        Hole3_UnreinforcedPassed = holeResult.UnreinforcedPassed;


                        // Zone A and zone B rows of the EndCustom hole, in that order.
                        hole3_UnreinforcedDesignResults.Add(new UnreinforcedResultModel(holeResult.ZoneA, resMainBodyOverlap));
                        hole3_UnreinforcedDesignResults.Add(new UnreinforcedResultModel(holeResult.ZoneB, resOverFlangeOverlap));

                        // The merge rule is the same as for holes 1 and 2.
                        hole3MergeZoneBandC = UseCustomLengthScrews && (holeResult.ZoneC != null);

                        // The zone loop works as hole 1's does, using hole 3's Show arrays and
                        // hole3MergeZoneBandC. Each zone's callback captures its own resultSet.
                        foreach (HRHoleZoneResult zoneResult in holeResult.ZoneResults)
                        {
                            AssemblyScrewDesignResultSet resultSet = zoneResult.ResultSet;

                            if (resultSet != null)
                            {
                                if ((zoneResult != holeResult.ZoneC) || (!hole3MergeZoneBandC))
                                {
                                    List<ResultModel> results = new List<ResultModel>();

                                    if ((zoneResult != holeResult.ZoneB) || (!hole3MergeZoneBandC))
                                    {
                                        // Products are handled in resultSet.Results order, so rows
                                        // stay grouped by product.
                                        foreach (AssemblyScrewDesignResult product in resultSet.Results)
                                        {
                                            int nOkSolutions = 0;

                                            // Passing needs IsPass and a design solution, so
                                            // DesignSolutions[0] below stays in range.
                                            IEnumerable<AssemblyDesignResult> results2 = product.DesignResults.Where(res => res.IsPass && (res.DesignSolutions.Count > 0));

                                            if ((results2 != null) && (results2.Count() > 0))
                                            {
                                                if (_zoneShowPassing3[zoneResult.ResultSubsetID - 1] == false)
                                                {
                                                    // Passing layouts whose first solutions use 5, 3 and
                                                    // 3 screws give nMinNbNodes 3, and the first 3-screw
                                                    // layout becomes the product's only passing row.
                                                    int nMinNbNodes = results2.Min(res => res.DesignSolutions[0].DesignSolution.ScrewsInUseCount);

                                                    AssemblyDesignResult result2 = results2.Where(res => res.DesignSolutions[0].DesignSolution.ScrewsInUseCount == nMinNbNodes).FirstOrDefault();

                                                    results.Add(new ResultModel(result2, null));
                                                    nOkSolutions++;
                                                }
                                                else
                                                {
                                                    foreach (AssemblyDesignResult result2 in results2)
                                                    {
                                                        results.Add(new ResultModel(result2, null));
                                                        nOkSolutions++;
                                                    }
                                                }
                                            }

                                            if (_zoneShowFailed3[zoneResult.ResultSubsetID - 1])
                                            {
                                                // Failing layouts are listed whether or not they
                                                // hold a design solution.
                                                foreach (AssemblyDesignResult result2 in product.DesignResults.Where(res => !res.IsPass))
                                                {
                                                    results.Add(new ResultModel(result2, null));
                                                    nOkSolutions++;
                                                }
                                            }

                                            // A placeholder for a product that produced no row,
                                            // shown only when show failed is on.
                                            if ((nOkSolutions == 0) && (_zoneShowFailed3[zoneResult.ResultSubsetID - 1]))
                                            {
                                                results.Add(new ResultModel(product, null));
                                            }
                                        }
                                    }
                                    else // Merge Zone B and C
                                    {
                                        // The merge flag guarantees ZoneC here; its products are
                                        // the pairing candidates.
                                        IEnumerable<AssemblyScrewDesignResult> mergeResults = holeResult.ZoneC.ResultSet.Results;

                                        foreach (AssemblyScrewDesignResult product in resultSet.Results)
                                        {
                                            // The first zone C product accepted by ProductsMatch
                                            // is used; without one, this zone B product produces
                                            // no row.
                                            AssemblyScrewDesignResult mergeProduct = mergeResults.Where(res => ProductsMatch(product, res)).FirstOrDefault();

                                            if (mergeProduct != null)
                                            {
                                                Dictionary<AssemblyDesignResult, AssemblyDesignResult> matchingDesignResults = new Dictionary<AssemblyDesignResult, AssemblyDesignResult>();

                                                foreach (AssemblyDesignResult designResult in product.DesignResults)
                                                {
                                                    // Zone B and zone C layouts are paired on equal
                                                    // Layout.ScrewCount, with the first zone C match
                                                    // kept.
                                                    AssemblyDesignResult mergeDesignResult = mergeProduct.DesignResults.Where(res => res.Layout.ScrewCount == designResult.Layout.ScrewCount).FirstOrDefault();

                                                    if (mergeDesignResult != null)
                                                    {
                                                        matchingDesignResults.Add(designResult, mergeDesignResult);
                                                    }
                                                }

                                                int nOkSolutions = 0;

                                                // Both sides must pass and hold a solution, as for
                                                // hole 1.
                                                IEnumerable<KeyValuePair<AssemblyDesignResult, AssemblyDesignResult>> results2 =
                                                    matchingDesignResults.Where(pair => pair.Key.IsPass && (pair.Key.DesignSolutions.Count > 0) && pair.Value.IsPass && (pair.Value.DesignSolutions.Count > 0));

                                                if ((results2 != null) && (results2.Count() > 0))
                                                {
                                                    if (_zoneShowPassing3[zoneResult.ResultSubsetID - 1] == false)
                                                    {
                                                        // The cheapest pair is the one with the lowest
                                                        // summed first-solution screws in use across both
                                                        // zones.
                                                        int nMinNbNodes = results2.Min(pair => pair.Key.DesignSolutions[0].DesignSolution.ScrewsInUseCount + pair.Value.DesignSolutions[0].DesignSolution.ScrewsInUseCount);

                                                        KeyValuePair<AssemblyDesignResult, AssemblyDesignResult> keyValuePair =
                                                            results2.Where(pair => (pair.Key.DesignSolutions[0].DesignSolution.ScrewsInUseCount + pair.Value.DesignSolutions[0].DesignSolution.ScrewsInUseCount) == nMinNbNodes).FirstOrDefault();

                                                        results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                        nOkSolutions++;
                                                    }
                                                    else
                                                    {
                                                        foreach (KeyValuePair<AssemblyDesignResult, AssemblyDesignResult> keyValuePair in results2)
                                                        {
                                                            results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                            nOkSolutions++;
                                                        }
                                                    }
                                                }

                                                if (_zoneShowFailed3[zoneResult.ResultSubsetID - 1])
                                                {
                                                    // A pair is listed as failed when either side fails
                                                    // its check.
                                                    foreach (var keyValuePair in matchingDesignResults.Where(pair => !pair.Key.IsPass || !pair.Value.IsPass))
                                                    {
                                                        results.Add(new ResultModel(keyValuePair.Key, keyValuePair.Value));
                                                        nOkSolutions++;
                                                    }
                                                }

                                                if ((nOkSolutions == 0) && (_zoneShowFailed3[zoneResult.ResultSubsetID - 1]))
                                                {
                                                    // A placeholder carrying both matched products when
                                                    // no pair was listed.
                                                    results.Add(new ResultModel(product, mergeProduct));
                                                }
                                            }


                                        }
                                    }

                                    // The reset rule is the same as for hole 1. A stored choice
                                    // missing from the listed rows is replaced by the assembly's
                                    // default.
                                    if (resultSet.ActiveSolutionProduct != null)
                                    {
                                        // The stored choice is kept only if a listed row matches
                                        // both its product and its screw count.
                                        if (resultSet.ActiveSolutionNbScrews != null)
                                        {
                                            if (results.Where(p => p.ProductID[0].Equals(resultSet.ActiveSolutionProduct.Name) && (p.NbScrews == resultSet.ActiveSolutionNbScrews.NbScrews)).Count() == 0)
                                            {
                                                assembly.SelectDefaultActiveSolution(resultSet, null);
                                            }
                                        }
                                        else
                                        {
                                            if (results.Where(p => p.ProductID[0].Equals(resultSet.ActiveSolutionProduct.Name)).Count() == 0)
                                            {
                                                assembly.SelectDefaultActiveSolution(resultSet, null);
                                            }
                                        }
                                    }
                                    else if (!resultSet.ActiveSolutionIsUnreinforced)
                                    {
                                        // Neither a product nor the unreinforced option is stored,
                                        // so a default is requested for this zone.
                                        assembly.SelectDefaultActiveSolution(resultSet, null);
                                    }

                                    string zoneTitle = resMainBodyOverlap;

                                    if (zoneResult.ResultSubsetID == 2)
                                    {
                                        zoneTitle = resOverFlangeOverlap;
                                    }

                                    if (zoneResult.ResultSubsetID == 3)
                                    {
                                        zoneTitle = Hole1_ZoneC_Title;
                                    }
                                    
                                    // A merged zone B carries zone C's set, and each lambda
                                    // captures this iteration's resultSet.
                                    if ((zoneResult.ResultSubsetID == 2) && hole3MergeZoneBandC)
                                    {
                                        // The zone C set is evaluated now and travels with zone
                                        // B's model; only SetHole3DefaultResultSetPerfProfiles is
                                        // deferred.
                                        hole3_ReinforcedDesignResults.Add(new ResultSetModel(this, resultSet.DataSubsetID.ToString(), resultSet, results, zoneResult.IsUnreinforced_Pass, () => SetHole3DefaultResultSetPerfProfiles(resultSet), holeResult.ZoneC.ResultSet));
                                    }
                                    else
                                    {
                                        // Unmerged zones get a model without a zone C set, with a
                                        // callback bound to this zone's resultSet.
                                        hole3_ReinforcedDesignResults.Add(new ResultSetModel(this, resultSet.DataSubsetID.ToString(), resultSet, results, zoneResult.IsUnreinforced_Pass, () => SetHole3DefaultResultSetPerfProfiles(resultSet)));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }

}

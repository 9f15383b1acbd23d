/*
 * Reports, for zones A, B and C of hole 3, whether the selected reinforced design result is
 * acceptable, and builds static check result rows from preformatted text and pass flags. Each zone
 * property is tagged with IsDesigned and that zone's SelectedResult.
 */
using TellaRa.Common.Windows;
using SOLLAVO.Data;

namespace SOLLAVO.Controls {
  partial class HoleReinforcementControlModel {

    /// <summary>
    /// The null checks run first, so a missing collection or no selection yields false instead of
    /// throwing. A warning result counts as valid, the same as a suitable one.
    /// </summary>
    [DependsOn("IsDesigned", "Hole3_ZoneA_ReinforcedDesignResults.SelectedResult")]
    public bool Hole3_ZoneA_IsSelectedReinforcedDesignResultValid {
      get { return Hole3_ZoneA_ReinforcedDesignResults != null && Hole3_ZoneA_ReinforcedDesignResults.SelectedResult != null && (Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.IsSuitable || Hole3_ZoneA_ReinforcedDesignResults.SelectedResult.IsWarning); }
    }

    /// <summary>
    /// Same rule as zone A, applied to zone B's results.
    /// </summary>
    [DependsOn("IsDesigned", "Hole3_ZoneB_ReinforcedDesignResults.SelectedResult")]
    public bool Hole3_ZoneB_IsSelectedReinforcedDesignResultValid {
      get { return Hole3_ZoneB_ReinforcedDesignResults != null && Hole3_ZoneB_ReinforcedDesignResults.SelectedResult != null && (Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.IsSuitable || Hole3_ZoneB_ReinforcedDesignResults.SelectedResult.IsWarning); }
    }

    /// <summary>
    /// Same rule as zone A, applied to zone C's results.
    /// </summary>
    [DependsOn("IsDesigned", "Hole3_ZoneC_ReinforcedDesignResults.SelectedResult")]
    public bool Hole3_ZoneC_IsSelectedReinforcedDesignResultValid {
      get { return Hole3_ZoneC_ReinforcedDesignResults != null && Hole3_ZoneC_ReinforcedDesignResults.SelectedResult != null && (Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.IsSuitable || Hole3_ZoneC_ReinforcedDesignResults.SelectedResult.IsWarning); }
    }

    /// <summary>
    /// Copies its arguments unchanged into a new row. The value and limits arrive as text, and the
    /// two flags record separately whether the unreinforced and reinforced cases pass.
    /// </summary>
    private HoleStaticCheckResultModel CreateHoleStaticCheckResultModel(string dimension, string value, string limitUnreinforced, string limitReinforced, bool isUnreinforcedSuitable, bool isReinforcedSuitable) {
      return new HoleStaticCheckResultModel {
        Dimension = dimension,
        Value = value,
        LimitUnreinforced = limitUnreinforced,
        LimitReinforced = limitReinforced,
        IsUnreinforcedSuitable = isUnreinforcedSuitable,
        IsReinforcedSuitable = isReinforcedSuitable
      };
    }
  }
}

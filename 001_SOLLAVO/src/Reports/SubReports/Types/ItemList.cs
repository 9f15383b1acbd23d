/*
 * Holds display settings for a titled list with column headers, filled with defaults by the
 * constructor.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using TellaRa.Common.Draw;
using SOLLAVO.Reports.Common;

namespace     SOLLAVO.Reports.SubReports.Types
{
    public partial class ItemList
    {
        #region Properties
        public string Title { get; set; }
        private string Caption;
        private List<string> Headers;
        private string itemSuggestionCaption;
        private string numFormat;
        private string triSwitchChar;
        private string checkFilter;
        private bool showCaptions;
        private bool showHeaders;

        #endregion




        #region Constructor
        public ItemList(string _title, IEnumerable<string> _headers)
        {
            Caption = _title;
            // Copies the sequence, so later changes to the caller's collection don't reach
            // Headers, and a null argument throws.
            Headers = new List<string>(_headers);
            ItemSuggestionCaption = "...";
            // Groups thousands and keeps up to two decimals, e.g. 1234.5 shows as "1,234.5" in a
            // culture that uses commas.
            NumFormat = "#,0.##";
            this.TriSwitchChar = "+";
            this.ShowCaptions = false;
            this.ShowHeaders = true;
            this.CheckFilter = "";
            // The constructor's title went to Caption, so Title stays empty until it is set.
            this.Title = "";
        }
        #endregion
    }
}

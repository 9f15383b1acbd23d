namespace     SOLLAVO.Reports.SubReports.Types
{
    public partial class ItemList
    {
        #region Properties

        /// <summary>
        /// The text shown for an item with no value.
        /// </summary>
        public string ItemSuggestionCaption
        {
            get { return itemSuggestionCaption; }
            set { itemSuggestionCaption = value; }
        }

        /// <summary>
        /// The format of the items' numbers.
        /// </summary>
        public string NumFormat
        {
            get { return numFormat; }
            set { numFormat = value; }
        }

        /// <summary>
        /// The character that marks an item switched on.
        /// </summary>
        public string TriSwitchChar
        {
            get { return triSwitchChar; }
            set { triSwitchChar = value; }
        }

        public string CheckFilter
        {
            get { return checkFilter; }
            set { checkFilter = value; }
        }

        public bool ShowCaptions
        {
            get { return showCaptions; }
            set { showCaptions = value; }
        }

        public bool ShowHeaders
        {
            get { return showHeaders; }
            set { showHeaders = value; }
        }

        #endregion
    }
}

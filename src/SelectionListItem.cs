#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols
{

    /// <summary>
    /// Item of a SelectionListBoxControl
    /// </summary>
    public class SelectionListItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="label">Text shown for the item</param>
        public SelectionListItem(System.String label)
        {
            this.Label = label;
        }

        /// <summary>
        /// Text shown for the item
        /// </summary>
        public System.String Label { get; private set; }
    }
}

#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols.expander
{

    /// <summary>
    /// Section showing a ready-made UserControl; nothing is loaded on expansion. Constructors
    /// without isExpanded start expanded, and those without menu items pass a fresh empty list, so
    /// the menu symbol is hidden. Constructors without a priority use -1, so after sorting
    /// priorities [2, -1, 0] come out as [2, 0, -1].
    /// </summary>
    public class FixedContentExpanderItem : AbstractExpanderItem
    {
        /// <summary>
        /// Wpf User control with defined content
        /// </summary>
        private System.Windows.Controls.UserControl control;

        /// <summary>
        /// Constructor for Expander Sections which are positioned with a defined priority
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="menuItemsToContribute">Menu items which are added to the section</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        /// <param name="isExpanded">Section expanded or closed?</param>
        /// <param name="placementPriority">Priority of the section (Order in UI sections)</param>
        public FixedContentExpanderItem(System.String headerName, System.Collections.Generic.List<System.Windows.Controls.MenuItem> menuItemsToContribute, System.Windows.Controls.UserControl userControlToEmbed, bool isExpanded, int placementPriority)
            :
            base(headerName, menuItemsToContribute, isExpanded, placementPriority)
        {
            // A null control is accepted and leaves the expander empty; unlike
            // DynamicContentExpanderItem, nothing is called on it.
            this.Control = userControlToEmbed;
        }

        /// <summary>
        /// Constructor for Expander Sections wich are expanded by default and have no menu items
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        /// <param name="placementPriority">Priority of the section (Order in UI sections)</param>
        public FixedContentExpanderItem(System.String headerName, System.Windows.Controls.UserControl userControlToEmbed, int placementPriority)
            : this(headerName, new System.Collections.Generic.List<System.Windows.Controls.MenuItem>(), userControlToEmbed, true, placementPriority)
        {
        }

        /// <summary>
        /// Constructor for Expander Sections which have no menu items
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        /// <param name="isExpanded">Section expanded or closed?</param>
        /// <param name="placementPriority">Priority of the section (Order in UI sections)</param>
        public FixedContentExpanderItem(System.String headerName, System.Windows.Controls.UserControl userControlToEmbed, bool isExpanded, int placementPriority)
            : this(headerName, new System.Collections.Generic.List<System.Windows.Controls.MenuItem>(), userControlToEmbed, isExpanded, placementPriority)
        {
        }

        /// <summary>
        /// Constructor for Expander Sections which are expanded by default
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="menuItemsToContribute">Menu items which are added to the section</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        /// <param name="placementPriority">Priority of the section (Order in UI sections)</param>
        public FixedContentExpanderItem(System.String headerName, System.Collections.Generic.List<System.Windows.Controls.MenuItem> menuItemsToContribute, System.Windows.Controls.UserControl userControlToEmbed, int placementPriority)
            : this(headerName, menuItemsToContribute, userControlToEmbed, true, placementPriority)
        {
        }

        /// <summary>
        /// Constructor for Expander Sections which are expanded by default, have no menu items and are placed in the last position of the sections
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        public FixedContentExpanderItem(System.String headerName, System.Windows.Controls.UserControl userControlToEmbed)
            : this(headerName, userControlToEmbed, true, -1)
        {
        }

        /// <summary>
        /// Constructor for Expander Sections which are placed in the last position of the sections
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="menuItemsToContribute">Menu items which are added to the section</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        public FixedContentExpanderItem(System.String headerName, System.Collections.Generic.List<System.Windows.Controls.MenuItem> menuItemsToContribute, System.Windows.Controls.UserControl userControlToEmbed)
            : this(headerName, menuItemsToContribute, userControlToEmbed, true, -1)
        {
        }


        public System.Windows.Controls.UserControl Control
        {
            get
            {
                return this.control;
            }
            set
            {
                // A new control replaces the Expander content through the Control binding.
                this.control = value;
                this.OnPropertyChanged("Control");
            }
        }
    }
}

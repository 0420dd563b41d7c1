#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols.expander
{
    /// <summary>
    /// Section whose embedded control loads its data on first expansion and whose header turns
    /// italic while that control reports busy. Constructors without a priority use -1, which the
    /// descending sort places after every section with priority 0 or more.
    /// </summary>
    public class DynamicContentExpanderItem : AbstractExpanderItem
    {
        /// <summary>
        /// The argument is true while the embedded control is busy.
        /// </summary>
        public delegate void SetEmbeddedControlStatus(System.Boolean isBusy);

        /// <summary>
        /// User control embedded in the section
        /// </summary>
        private IExpanderEmbeddedControl control;

        /// <summary>
        /// has the the section item been expanded before
        /// </summary>
        public bool ExpandedEarlier { get; private set; }

        /// <summary>
        /// Constructor for Issue Sections which are positioned with a defined priority
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="menuItemsToContribute">Menu items which are added to the section</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        /// <param name="isExpanded">Section expanded or closed?</param>
        /// <param name="placementPriority">Priority of the section (Order in UI sections)</param>
        public DynamicContentExpanderItem(System.String headerName, System.Collections.Generic.List<System.Windows.Controls.MenuItem> menuItemsToContribute, IExpanderEmbeddedControl userControlToEmbed, bool isExpanded, int placementPriority)
            :
            base(headerName, menuItemsToContribute, isExpanded, placementPriority)
        {
            // The base constructor's Expanded assignment uses the base setter, which loads
            // nothing, so an item created expanded loads here, after the delegate is registered.
            this.Control = userControlToEmbed;
            // Throws for a null control. The delegate lets the control switch the header style
            // through ChangeStyle.
            this.Control.SetControlStatusChangeDelegate(new SetEmbeddedControlStatus(this.ChangeStyle));
            if (base.Expanded)
            {
                ExpandedEarlier = true;
                this.Control.LoadData();
            }
        }

        /// <summary>
        /// Constructor for Issue Sections wich are expanded by default and have no menu items
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        /// <param name="placementPriority">Priority of the section (Order in UI sections)</param>
        public DynamicContentExpanderItem(System.String headerName, IExpanderEmbeddedControl userControlToEmbed,  int placementPriority)
            : this(headerName, new System.Collections.Generic.List<System.Windows.Controls.MenuItem>(), userControlToEmbed, true, placementPriority)
        {
        }

        /// <summary>
        /// Constructor for Issue Sections which have no menu items
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        /// <param name="isExpanded">Section expanded or closed?</param>
        /// <param name="placementPriority">Priority of the section (Order in UI sections)</param>
        public DynamicContentExpanderItem(System.String headerName, IExpanderEmbeddedControl userControlToEmbed, bool isExpanded, int placementPriority)
            : this(headerName, new System.Collections.Generic.List<System.Windows.Controls.MenuItem>(), userControlToEmbed, isExpanded, placementPriority)
        {
        }

        /// <summary>
        /// Constructor for Issue Sections which are expanded by default
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="menuItemsToContribute">Menu items which are added to the section</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        /// <param name="placementPriority">Priority of the section (Order in UI sections)</param>
        public DynamicContentExpanderItem(System.String headerName, System.Collections.Generic.List<System.Windows.Controls.MenuItem> menuItemsToContribute, IExpanderEmbeddedControl userControlToEmbed, int placementPriority)
            : this(headerName, menuItemsToContribute, userControlToEmbed, true, placementPriority)
        {
        }

        /// <summary>
        /// Constructor for Issue Sections which are expanded by default, have no menu items and are placed in the last position of the sections
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        public DynamicContentExpanderItem(System.String headerName, IExpanderEmbeddedControl userControlToEmbed)
            : this(headerName, userControlToEmbed, true, -1)
        {
        }

        /// <summary>
        /// Constructor for Issue Sections which are placed in the last position of the sections
        /// </summary>
        /// <param name="headerName">Section title</param>
        /// <param name="menuItemsToContribute">Menu items which are added to the section</param>
        /// <param name="userControlToEmbed">User control embedded in the section</param>
        public DynamicContentExpanderItem(System.String headerName, System.Collections.Generic.List<System.Windows.Controls.MenuItem> menuItemsToContribute, IExpanderEmbeddedControl userControlToEmbed)
            : this(headerName, menuItemsToContribute, userControlToEmbed, true, -1)
        {
        }


        /// <summary>
        /// Assigning a new control does not register the status delegate again; only the
        /// constructor does.
        /// </summary>
        public IExpanderEmbeddedControl Control 
        {
            get
            {
                return this.control;
            }
            set
            {
                this.control = value;
                this.OnPropertyChanged("Control");
            }
        }

        /// <summary>
        /// Get/set value determining whether the control is expanded; notifies the property changed event listeners
        /// </summary>
        public bool Expanded
        {
            get
            {
                return base.Expanded;
            }
            // Hides the base property instead of overriding it, so a set through an
            // AbstractExpanderItem reference skips the data load and the event below.
            set
            {
                base.Expanded = value;

                if (base.Expanded && !ExpandedEarlier)
                {
                    // Marked before LoadData runs, so a LoadData that throws is not retried on the
                    // next expansion. Later expansions never reload; Refresh does that.
                    ExpandedEarlier = true;
                    this.Control.LoadData();
                }

                // Raised on every set, for collapse and unchanged values too. With the base
                // setter's notice, listeners receive Expanded twice per set.
                com.ibm.team.foundation.core.events.CoreEventsMediator.DefaultInstance.OnExpanderItemExpandCollapse(new System.EventArgs());
                this.OnPropertyChanged("Expanded");
            }
        }

        /// <summary>
        /// Refresh the data shown in the sections
        /// </summary>
        public void Refresh()
        {
            this.Control.Refresh();
        }

        /// <summary>
        /// Changes the section's expanded height
        /// </summary>
        /// <param name="height">New height of the section</param>
        public void ChangeExpanderHeight(double height)
        {
            // to be able to scroll expander content
            if (this.control is System.Windows.Controls.UserControl)
            {
                (this.control as System.Windows.Controls.UserControl).Height = height;
                // Reached only when the control is a UserControl; for any other control this
                // method changes nothing.
                control.RefreshFromCachedData();
            }
        }

        private void ChangeStyle(bool isBusy)
        {
            // ExpanderItemStyle does not notify, so the ExpanderStyle event below is what makes
            // the header read FontStyle again.
            this.ExpanderStyle.FontStyle = isBusy ? System.Windows.FontStyles.Italic : System.Windows.FontStyles.Normal;
            this.OnPropertyChanged("ExpanderStyle");
        }
        
    }
}

#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols.expander
{

    /// <summary>
    /// Base for sections shown by ExpanderDataTemplate, whose bindings read Name, Expanded,
    /// MenuVisible, MenuItems and ExpanderStyle. Every setter raises PropertyChanged, also when the
    /// value is unchanged.
    /// </summary>
    public class AbstractExpanderItem : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Holds no change notification of its own; after changing FontStyle the owner must raise
        /// PropertyChanged for ExpanderStyle so the header binding reads it again.
        /// </summary>
        public class ExpanderItemStyle
        {

            public System.Windows.FontStyle FontStyle
            {
                get
                {
                    return this.fontStyle;
                }
                set
                {
                    this.fontStyle = value;
                }
            }
            private System.Windows.FontStyle fontStyle = System.Windows.FontStyles.Normal;
        }


        /// <summary>
        /// Name of the Header items
        /// </summary>
        private System.String name;

        /// <summary>
        /// Items of the Menu presented in the Header
        /// </summary>
        private System.Collections.Generic.List<System.Windows.Controls.MenuItem> menuItems;

        /// <summary>
        /// Bool value indicating whether the containt is expanded 
        /// </summary>
        private bool expanded;

        /// <summary>
        /// Integer value indicating were the item is added
        /// </summary>
        private int priority;

        /// <summary>
        /// visibility value of the menu symbol
        /// </summary>
        private System.Windows.Visibility menuVisible;

        /// <summary>
        /// gets the header style 
        /// </summary>
        public ExpanderItemStyle ExpanderStyle {get; private set;}

        /// <summary>
        /// Generic Constructor for creation of parent class
        /// </summary>
        /// <param name="headerName">name of the item header</param>
        /// <param name="menuItemsToContribute">items of the item menu</param>
        /// <param name="isExpanded">indicating whether the content is expanded</param>
        /// <param name="placementPriority">indicating where the item is added</param>
        public AbstractExpanderItem(System.String headerName, System.Collections.Generic.List<System.Windows.Controls.MenuItem> menuItemsToContribute, System.Boolean isExpanded, int placementPriority)
        {
            // These setters run before anyone can subscribe, so their notifications reach no
            // listener.
            this.Name = headerName;
            // The list is stored by reference, and List raises no change events, so later edits to
            // it are not seen by the menu binding.
            this.MenuItems = menuItemsToContribute;
            this.Expanded = isExpanded;
            this.Priority = placementPriority;

            // A null list throws NullReferenceException; pass an empty list for no menu. Hidden,
            // not Collapsed, keeps the menu symbol's layout space reserved. MenuVisible is
            // computed only here, so replacing MenuItems later leaves it unchanged.
            if (menuItemsToContribute.Count > 0)
            {
                this.MenuVisible = System.Windows.Visibility.Visible;
            }
            else
            {
                this.MenuVisible = System.Windows.Visibility.Hidden;
            }

            this.ExpanderStyle = new ExpanderItemStyle();
        }

        /// <summary>
        /// Get/set value determining whether the control is expanded; notifies the property changed event listeners
        /// </summary>
        public bool Expanded
        {
            get
            {
                return this.expanded;
            }
            set
            {
                this.expanded = value;
                this.OnPropertyChanged("Expanded");
            }
        }

        /// <summary>
        /// Get/set value determining the position of the item; notifies the property changed event listeners
        /// </summary>
        public int Priority
        {
            get
            {
                return this.priority;
            }
            set
            {
                // Ordering input for SectionCollection.AddAndSortList, which sorts descending.
                // Changing it later does not move the item until the collection is sorted again.
                this.priority = value;
                this.OnPropertyChanged("Priority");
            }
        }

        /// <summary>
        /// Get/set name of the item; notifies the property changed event listeners
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Get/set value determining whether the menu symbol is visible in the item header; notifies the property changed event listeners
        /// </summary>
        public System.Windows.Visibility MenuVisible
        {
            get
            {
                return this.menuVisible;
            }
            set
            {
                this.menuVisible = value;
                OnPropertyChanged("MenuVisible");
            }
        }

        /// <summary>
        /// Get/set value determining the items placed in the menu of the item header; notifies the property changed event listeners
        /// </summary>
        public System.Collections.Generic.List<System.Windows.Controls.MenuItem> MenuItems
        {
            get
            {
                return this.menuItems;
            }
            set
            {
                this.menuItems = value;
                OnPropertyChanged("MenuItems");
            }
        }

        /// <summary>
        /// property change event; called when a property is changed or set
        /// </summary>
        protected event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// handles the INotifyPropertyChanged Event
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // PropertyChanged is protected, so outside code, WPF bindings included, subscribes
                // through this interface implementation.
                this.PropertyChanged += value;
            }

            remove
            {
                this.PropertyChanged -= value;
            }
        }

        /// <summary>
        /// Calls the registered event handlers with the changed property
        /// </summary>
        /// <param name="propertyName">name of the changed/set property</param>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }


    }
}

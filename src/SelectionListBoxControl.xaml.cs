#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols
{

    /// <summary>
    /// List box showing the labels of SelectionListItems
    /// </summary>
    public partial class SelectionListBoxControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="itemsToDisplay">List to display</param>
        /// <param name="multipleSelection">Whether several items may be selected</param>
        public SelectionListBoxControl(System.Collections.Generic.List<SelectionListItem> itemsToDisplay, bool multipleSelection)
        {
            this.InitializeComponent();
            this.listBox.ItemsSource = itemsToDisplay;
            this.listBox.SelectionMode = multipleSelection ? System.Windows.Controls.SelectionMode.Extended : System.Windows.Controls.SelectionMode.Single;
        }

        /// <summary>
        /// Returns the items source of the list box
        /// </summary>
        /// <returns>The list given to the constructor</returns>
        public System.Collections.IEnumerable GetItemsSource()
        {
            return this.listBox.ItemsSource;
        }

        /// <summary>
        /// Returns the selected item
        /// </summary>
        /// <returns>The selected item, or null when none is selected</returns>
        public SelectionListItem GetSelectedItem()
        {
            return this.listBox.SelectedItem as SelectionListItem;
        }

        /// <summary>
        /// Puts keyboard focus on the list box
        /// </summary>
        /// <returns>Whether the list box has keyboard focus</returns>
        public new bool Focus()
        {
            return this.listBox.Focus();
        }
    }
}

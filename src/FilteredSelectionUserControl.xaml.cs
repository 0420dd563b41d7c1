#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols
{

    /// <summary>
    /// Interaktionslogik für FilteredSelectionUserControl.xaml
    /// </summary>
    public partial class FilteredSelectionUserControl : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// Generic Filtered List for R/O List of Scopes
        /// </summary>
        public SelectionListBoxControl selectionListBoxControl;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filterLabel">Filter Label</param>
        /// <param name="itemsToDisplay">List to display</param>
        public FilteredSelectionUserControl(System.String filterLabel, System.Collections.Generic.List<SelectionListItem> itemsToDisplay)
        {
            // Must run before InitializeControls, which uses the named elements filterLabel and
            // selectionListBoxGrid.
            this.InitializeComponent();
            this.InitializeControls(filterLabel, itemsToDisplay);
        }

        private void InitializeControls(System.String label, System.Collections.Generic.List<SelectionListItem> itemsToDisplay)
        {
            this.filterLabel.Content = label;

            this.selectionListBoxControl = new SelectionListBoxControl(itemsToDisplay, false);
            this.selectionListBoxGrid.Children.Add(selectionListBoxControl);
        }

        private void OnFilterText_KeyUp(System.Object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The down arrow in the filter box moves focus into the list.
            if (e.Key.Equals(System.Windows.Input.Key.Down))
            {
                this.selectionListBoxControl.Focus();
            }
        }


        private void OnFilterText_TextChanged(System.Object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // The default view is shared by every control bound to the same collection, so they
            // all see this filter. Assigning Filter again, even with the same delegate, refreshes
            // the view so the new text applies. A null view, from a null items source, skips
            // filtering.
            System.ComponentModel.ICollectionView view = System.Windows.Data.CollectionViewSource.GetDefaultView(this.selectionListBoxControl.GetItemsSource());

            if (view != null)
            {
                view.Filter = this.FilterItem;
            }
        }

        private bool FilterItem(System.Object item)
        {
            // 'FilterItem' accepts all Selection List Items that start with the Filter Text
            // case-insensitive (semantics of 'StartsWith') and in the current culture

            SelectionListItem listItem = (SelectionListItem)item;

            // An empty filter text matches every label. Items that are not SelectionListItem make
            // the cast throw; null items are filtered out.
            return
                 (null != listItem) && (listItem.Label.StartsWith(this.filterTextBox.Text, true, System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Returns the selected SelectionListItem 
        /// </summary>
        /// <returns>User's selection</returns>
        public SelectionListItem GetSelectedItem()
        {
            return this.selectionListBoxControl.GetSelectedItem();
        }

        /// <summary>
        /// Set focus to the filter field. Can be used after loading the UI control.
        /// </summary>
        public void SetInitialFocus()
        {
            this.filterTextBox.Focus();
        }

        /// <summary>
        /// Gets the UI list box.
        /// </summary>
        /// <returns>The list box.</returns>
        public System.Windows.Controls.ListBox GetListBox()
        {
            return this.selectionListBoxControl.listBox;
        }
    }
}
#pragma warning restore 1591

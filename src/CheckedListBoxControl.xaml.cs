#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols
{

    /// <summary>
    /// Interaktionslogik für CheckedListBoxControl.xaml
    /// </summary>
    public partial class CheckedListBoxControl : System.Windows.Controls.UserControl
    {       
        /// <summary>
        /// Selecteditem changed
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnSelectionChanged_CheckedListBox;

        /// <summary>
        /// Selecteditem double clicked 
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnMouseDoubleClick_CheckedListBox;

        /// <summary>
        /// User clicked 'Select All' Button 
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnSelectAll_CheckedListBox;

        /// <summary>
        /// User clicked 'Deselect All' Button 
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnDeselectAll_CheckedListBox;


        /// <summary>
        /// Constructor
        /// </summary>
        public CheckedListBoxControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get all items that are selected
        /// </summary>
        /// <returns>List that contains all checked items</returns>
        public System.Collections.Generic.List<System.Object> GetSelectedItems()
        {
            // Returns a copy, so later checking or unchecking does not change a list already
            // handed out. An item is checked exactly when its ListBoxItem is selected, through the
            // IsChecked binding in the XAML.
            int nr = CheckedListBox.SelectedItems.Count;
            System.Collections.Generic.List<System.Object> myList = new System.Collections.Generic.List<System.Object>(nr);

            for (int i = 0; i < nr; i++)
            {
                myList.Add(CheckedListBox.SelectedItems[i]);
            }

            return myList;
        }

        /// <summary>
        /// Get the amount of selected items
        /// </summary>
        /// <returns>Amount of selected items</returns>
        public int GetSelectedItemsCount()
        {
            return CheckedListBox.SelectedItems.Count;
        }

        /// <summary>
        /// Get deselected items
        /// </summary>
        /// <returns>List with unckecked items</returns>
        public System.Collections.Generic.List<System.Object> GetDeselectedItems()
        {
            int nrAll = CheckedListBox.Items.Count;
            // Only sizes the list's capacity; the loop below decides what goes in.
            int nrDeselected = nrAll - CheckedListBox.SelectedItems.Count;
            System.Collections.Generic.List<System.Object> myList = new System.Collections.Generic.List<System.Object>(nrDeselected);

            for (int i = 0; i < nrAll; i++)
            {
                // Contains is a linear search, so this loop costs item count times selected count.
                // Items equal to a selected item are left out too.
                if (!CheckedListBox.SelectedItems.Contains(CheckedListBox.Items[i]))
                {
                    myList.Add(CheckedListBox.Items[i]);
                }
            }
            return myList;
        }

        /// <summary>
        /// Get amount of deselected Items
        /// </summary>
        /// <returns>amount of deselected items</returns>
        public int GetDeselectedItemsCount()
        {
            return CheckedListBox.Items.Count - CheckedListBox.SelectedItems.Count;
        }

        private void OnSelectAll(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            SelectAll();
        }

        /// <summary>
        /// Select all elements in list box
        /// </summary>
        public void SelectAll()
        {
            // ListBox.SelectAll throws when SelectionMode is Single; the XAML sets Multiple. The
            // ListBox raises its SelectionChanged first, so the event below fires after the
            // selection is complete, and it fires even if nothing changed.
            CheckedListBox.SelectAll();
            if (OnSelectAll_CheckedListBox != null)
            {
                // Raised with null EventArgs, like every event of this control; handlers must not
                // read e.
                OnSelectAll_CheckedListBox(this, null);
            }
        }

        private void OnDeselectAll(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            DeselectAll();
        }

        /// <summary>
        /// Deselect all elements in listbox
        /// </summary>
        public void DeselectAll()
        {
            CheckedListBox.UnselectAll();
            if (OnDeselectAll_CheckedListBox != null)
            {
                OnDeselectAll_CheckedListBox(this, null);
            }
        }

        private void CheckedListBox_MouseDoubleClick(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Raised for any double-click on the list box, not only on an item.
            if (OnMouseDoubleClick_CheckedListBox != null)
            {
                OnMouseDoubleClick_CheckedListBox(this, null);
            }
        }

        private void CheckedListBox_SelectionChanged(System.Object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (OnSelectionChanged_CheckedListBox !=  null)
            {
                OnSelectionChanged_CheckedListBox(this, null);
            }
        }


    }

}

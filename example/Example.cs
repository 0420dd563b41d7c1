/*
 * Builds a demo window that holds a filtered list, a check-box list, two collapsible sections, an
 * error panel and an OK/Cancel button panel. OK reads the filtered list's selection and the
 * checked items, then writes a summary into the error panel. Cancel closes the window. The
 * sections are added from a worker task. The dynamic section's ExampleSection builds its text on a
 * worker thread, hands it back through its Dispatcher, and reports busy through the delegate set
 * by SetControlStatusChangeDelegate.
 */
#pragma warning disable 1591

namespace Example
{

    /// <summary>
    /// Window of a host program that embeds every control of the library
    /// </summary>
    public class ExampleWindow : System.Windows.Window, com.ibm.team.foundation.ui.dialogs.IDialogAction
    {
        /// <summary>
        /// Filtered selection list
        /// </summary>
        private com.ibm.team.foundation.ui.usercontrols.FilteredSelectionUserControl filteredList;

        /// <summary>
        /// Check-box list
        /// </summary>
        private com.ibm.team.foundation.ui.usercontrols.CheckedListBoxControl checkedList = new com.ibm.team.foundation.ui.usercontrols.CheckedListBoxControl();

        /// <summary>
        /// Panel showing the result of OK
        /// </summary>
        private com.ibm.team.foundation.ui.usercontrols.ErrorPanel errorPanel = new com.ibm.team.foundation.ui.usercontrols.ErrorPanel();

        /// <summary>
        /// Starts the example
        /// </summary>
        [System.STAThread]
        public static void Main()
        {
            // Run shows the window and pumps messages until the application shuts down; WPF needs
            // the STAThread attribute on Main.
            new System.Windows.Application().Run(new ExampleWindow());
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ExampleWindow()
        {
            int notices = 0;
            this.Title = "Example";
            // The lambda captures notices, so each expand/collapse event raised through the shared
            // mediator bumps the same counter; after three events the title reads "Example: 3
            // expand/collapse notices".
            com.ibm.team.foundation.core.events.CoreEventsMediator.DefaultInstance.ExpanderItemExpandCollapse += (sender, e) => this.Title = "Example: " + (++notices) + " expand/collapse notices";

            this.filteredList = new com.ibm.team.foundation.ui.usercontrols.FilteredSelectionUserControl("Filter:", new System.Collections.Generic.List<com.ibm.team.foundation.ui.usercontrols.SelectionListItem>
            {
                new com.ibm.team.foundation.ui.usercontrols.SelectionListItem("Alpha"),
                new com.ibm.team.foundation.ui.usercontrols.SelectionListItem("Beta"),
                new com.ibm.team.foundation.ui.usercontrols.SelectionListItem("Gamma"),
            });
            // Focus is set on Loaded rather than here, so the list is already part of the shown
            // window.
            this.Loaded += (sender, e) => this.filteredList.SetInitialFocus();

            this.checkedList.CheckedListBox.Items.Add("Red");
            this.checkedList.CheckedListBox.Items.Add("Green");
            this.checkedList.CheckedListBox.Items.Add("Blue");

            com.ibm.team.foundation.ui.usercontrols.DialogButtonPanel buttons = new com.ibm.team.foundation.ui.usercontrols.DialogButtonPanel();
            buttons.PerformActionLabel = "OK";
            buttons.CancelActionLabel = "Cancel";
            buttons.EnableActionButton = true;
            buttons.EnableCancelButton = true;
            // This window is the IDialogAction, so the OK and Cancel buttons land in PerformAction
            // and CancelAction below.
            buttons.SetActionHandler(this);

            com.ibm.team.foundation.ui.usercontrols.expander.SectionCollection sections = new com.ibm.team.foundation.ui.usercontrols.expander.SectionCollection();
            System.Windows.Controls.ItemsControl sectionsControl = new System.Windows.Controls.ItemsControl();
            sectionsControl.ItemsSource = sections;
            // Each item of the section collection is drawn by a new ExpanderDataTemplate built
            // through the factory.
            sectionsControl.ItemTemplate = new System.Windows.DataTemplate { VisualTree = new System.Windows.FrameworkElementFactory(typeof(com.ibm.team.foundation.ui.usercontrols.expander.ExpanderDataTemplate)) };

            System.Windows.Controls.MenuItem refreshItem = new System.Windows.Controls.MenuItem { Header = "Refresh" };
            com.ibm.team.foundation.ui.usercontrols.expander.DynamicContentExpanderItem dynamicSection = new com.ibm.team.foundation.ui.usercontrols.expander.DynamicContentExpanderItem("Loaded section", new System.Collections.Generic.List<System.Windows.Controls.MenuItem> { refreshItem }, new ExampleSection(), 2);
            // The click handler refers to dynamicSection, so it can only be attached after that
            // section is created.
            refreshItem.Click += (sender, e) => dynamicSection.Refresh();
            System.Collections.Generic.List<com.ibm.team.foundation.ui.usercontrols.expander.AbstractExpanderItem> newSections = new System.Collections.Generic.List<com.ibm.team.foundation.ui.usercontrols.expander.AbstractExpanderItem>
            {
                new com.ibm.team.foundation.ui.usercontrols.expander.FixedContentExpanderItem("Fixed section", new System.Windows.Controls.UserControl { Content = "Ready content" }, 1),
                dynamicSection,
            };
            // The sections are added from a worker task, and the constructor does not wait for it;
            // the ItemsControl shows them once the collection reports the change.
            System.Threading.Tasks.Task.Run(() => sections.AddAndSortList(newSections));

            // The children stack top to bottom in the order they are added.
            System.Windows.Controls.StackPanel panel = new System.Windows.Controls.StackPanel();
            panel.Children.Add(this.filteredList);
            panel.Children.Add(this.checkedList);
            panel.Children.Add(sectionsControl);
            panel.Children.Add(this.errorPanel);
            panel.Children.Add(buttons);
            this.Content = panel;
        }

        /// <summary>
        /// OK: shows the selection in the error panel
        /// </summary>
        public void PerformAction()
        {
            com.ibm.team.foundation.ui.usercontrols.SelectionListItem selected = this.filteredList.GetSelectedItem();
            // With nothing selected the panel asks for a selection, and the checked list is not
            // read.
            if (selected == null)
            {
                this.errorPanel.ErrorText = "Select an item in the filtered list.";
                return;
            }
            // The summary joins the selected label, the checked items separated by ", ", and the
            // count the checked list reports for unchecked items.
            this.errorPanel.ErrorText = "Selected: " + selected.Label
                + "; checked: " + System.String.Join(", ", this.checkedList.GetSelectedItems())
                + "; unchecked: " + this.checkedList.GetDeselectedItemsCount();
        }

        /// <summary>
        /// Cancel: closes the window
        /// </summary>
        public void CancelAction()
        {
            // Closing the only window lets Application.Run in Main return under the default
            // shutdown mode.
            this.Close();
        }
    }

    /// <summary>
    /// Section content that makes its text off the UI thread
    /// </summary>
    public class ExampleSection : System.Windows.Controls.UserControl, com.ibm.team.foundation.ui.usercontrols.expander.IExpanderEmbeddedControl
    {
        /// <summary>
        /// Reports whether this control is busy
        /// </summary>
        private com.ibm.team.foundation.ui.usercontrols.expander.DynamicContentExpanderItem.SetEmbeddedControlStatus setStatus;

        /// <summary>
        /// Text made by the last load
        /// </summary>
        private System.String cachedText;

        /// <summary>
        /// Makes the text on first expansion
        /// </summary>
        public void LoadData()
        {
            // The first load takes the same path as a later refresh.
            this.Refresh();
        }

        /// <summary>
        /// Makes the text again off the UI thread, reporting busy while it works
        /// </summary>
        public void Refresh()
        {
            // Busy is reported before the work starts. The delegate must already be set, since it
            // is called unconditionally.
            this.setStatus(true);
            // The text is built on a worker thread so the UI thread is not blocked.
            System.Threading.Tasks.Task.Run(() =>
            {
                System.String text = "Loaded at " + System.DateTime.Now.ToLongTimeString();
                // WPF controls may only be touched on their own thread, so the cached text and
                // Content are set through the Dispatcher. Busy is cleared only after the new text
                // is shown.
                this.Dispatcher.Invoke(() =>
                {
                    this.cachedText = text;
                    this.RefreshFromCachedData();
                    this.setStatus(false);
                });
            });
        }

        /// <summary>
        /// Shows the text made by the last load
        /// </summary>
        public void RefreshFromCachedData()
        {
            // Before any load, cachedText is null, so the section shows nothing.
            this.Content = this.cachedText;
        }

        /// <summary>
        /// Keeps the delegate that reports busy
        /// </summary>
        /// <param name="statusDelegate">Delegate called with true while busy</param>
        public void SetControlStatusChangeDelegate(com.ibm.team.foundation.ui.usercontrols.expander.DynamicContentExpanderItem.SetEmbeddedControlStatus statusDelegate)
        {
            // The delegate is kept for Refresh, which calls it at the start and end of every load.
            this.setStatus = statusDelegate;
        }
    }
}

#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols.expander
{

    /// <summary>
    /// Data Template for Expander Items; expects Expander Items in DataContext
    /// </summary>
    public partial class ExpanderDataTemplate : System.Windows.Controls.UserControl
    {
        public ExpanderDataTemplate()
        {
            // Expanded binds two-way, so the user toggling a section sets the item's Expanded.
            InitializeComponent();
        }
    }
}

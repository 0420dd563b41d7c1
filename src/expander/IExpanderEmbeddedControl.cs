#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols.expander
{

    /// <summary>
    /// Control embedded in a DynamicContentExpanderItem; implemented by the library's callers
    /// </summary>
    public interface IExpanderEmbeddedControl
    {
        /// <summary>
        /// Loads the data shown; called on the section's first expansion
        /// </summary>
        void LoadData();

        /// <summary>
        /// Loads the data shown again
        /// </summary>
        void Refresh();

        /// <summary>
        /// Shows the data already loaded again
        /// </summary>
        void RefreshFromCachedData();

        /// <summary>
        /// Sets the delegate through which the control reports whether it is busy
        /// </summary>
        /// <param name="statusDelegate">Delegate called with true while the control is busy</param>
        void SetControlStatusChangeDelegate(DynamicContentExpanderItem.SetEmbeddedControlStatus statusDelegate);
    }
}

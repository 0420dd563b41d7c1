#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.dialogs
{

    /// <summary>
    /// Actions of a dialog, called by the OK and Cancel buttons of DialogButtonPanel
    /// </summary>
    public interface IDialogAction
    {
        /// <summary>
        /// Called when the user clicks the OK button
        /// </summary>
        void PerformAction();

        /// <summary>
        /// Called when the user clicks the Cancel button
        /// </summary>
        void CancelAction();
    }
}

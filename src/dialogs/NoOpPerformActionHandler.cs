#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.dialogs
{

    /// <summary>
    /// Dialog action handler that does nothing (for embedding a DialogButtonPanel or testing)
    /// </summary>
    public class NoOpPerformActionHandler : IDialogAction
    {
        /// <summary>
        /// Does nothing
        /// </summary>
        public void PerformAction()
        {
        }

        /// <summary>
        /// Does nothing
        /// </summary>
        public void CancelAction()
        {
        }
    }
}

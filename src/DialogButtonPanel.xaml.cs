#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols
{

    /// <summary>
    /// Shared 'OK' 'Cancel' Buttons for all Dialogues
    /// </summary>
    public partial class DialogButtonPanel : System.Windows.Controls.UserControl, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Prop Event Handler
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify Change of Prop for Event Handler
        /// </summary>
        /// <param name="propName">Changed Property Name</param>
        protected void Notify(System.String propName)
        {
            // Raised on every set, also when the value is unchanged.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }

        /// <summary>
        /// Both click handlers call this without a check; it only becomes null if SetActionHandler
        /// is passed null.
        /// </summary>
        com.ibm.team.foundation.ui.dialogs.IDialogAction dialogActionHandler;
                
        /// <summary>
        /// OK Button Property
        /// </summary>
        private bool enableActionButton;

        /// <summary>
        /// Cancel Button Property
        /// </summary>
        private bool enableCancelButton;

        /// <summary>
        /// OK Button Label Property
        /// </summary>
        private string performActionLabel;

        /// <summary>
        /// Cancel Button Label Property
        /// </summary>
        private string cancelActionLabel;

        /// <summary>
        /// OK button enable Property
        /// </summary>
        public bool EnableActionButton
        {
            get { return this.enableActionButton; }
            set
            {
                this.enableActionButton = value;
                this.Notify("EnableActionButton");
            }
        }

        /// <summary>
        /// Cancel button enable Property
        /// </summary>
        public bool EnableCancelButton
        {
            get { return this.enableCancelButton; }
            set
            {
                this.enableCancelButton = value;
                this.Notify("EnableCancelButton");
            }
        }

        /// <summary>
        /// Action / OK Button Label
        /// </summary>
        public string PerformActionLabel
        {
            get { return this.performActionLabel; }
            set
            {
                this.performActionLabel = value;
                this.Notify("PerformActionLabel");
            }
        }

        /// <summary>
        /// Cancel Button Label
        /// </summary>
        public string CancelActionLabel
        {
            get { return this.cancelActionLabel; }
            set
            {
                this.cancelActionLabel = value;
                this.Notify("CancelActionLabel");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DialogButtonPanel()
        {
            // Both enable flags start false and both labels null, so the buttons are disabled and
            // blank until the host sets these properties.
            this.InitializeComponent();
            // 'connect' the buttons via data bindings to this control.
            // The bindings will call the Notify on property changes
            this._Button_OK.DataContext = this;
            this._Button_Cancel.DataContext = this;
            // Default Action Handler (for embedding this user control or testing)
            this.dialogActionHandler = new com.ibm.team.foundation.ui.dialogs.NoOpPerformActionHandler();
        }

        /// <summary>
        /// Setter for the dialog action handler
        /// </summary>
        /// <param name="handler"></param>
        public void SetActionHandler(com.ibm.team.foundation.ui.dialogs.IDialogAction handler)
        {
            // Replaces the no-op default. A null handler makes the next OK or Cancel click throw
            // NullReferenceException.
            this.dialogActionHandler = handler;
        }

        private void OnClickOKButton(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            // Reached only while the OK button is enabled, which EnableActionButton controls.
            this.dialogActionHandler.PerformAction();
        }

        private void OnClickCancelButton(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            this.dialogActionHandler.CancelAction();
        }

    }
}

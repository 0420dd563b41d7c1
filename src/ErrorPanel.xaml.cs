#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols
{

    /// <summary>
    /// Interaktionslogik für ErrorPanel.xaml
    /// </summary>
    public partial class ErrorPanel : System.Windows.Controls.UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        private System.String errorText;


        /// <summary>
        /// Creates an ErrorPanel with an image and a error text block as Child
        /// </summary>
        public ErrorPanel()
        {
            this.InitializeComponent();
            // Only the text block binds to this control; the panel's own DataContext stays
            // inherited from its host.
            this._Text_Block_Error.DataContext = this;
        }


        /// <summary>
        /// Get / Set the Error Displayed on the Panel
        /// </summary>
        public System.String ErrorText
        {
            get
            {
                return this.errorText;
            }
            set
            {
                // A null value shows an empty text block. The change event fires even when the
                // text is the same.
                this.errorText = value;

                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ErrorText"));
                }
            }
        }


        /// <summary>
        /// Property Changed Handler
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    }

}

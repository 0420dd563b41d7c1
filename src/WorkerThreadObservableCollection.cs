#pragma warning disable 1591

namespace com.ibm.team.foundation.ui.usercontrols
{

    /// <summary>
    /// Observable collection that may be changed from a worker thread: CollectionChanged reaches
    /// its listeners on the thread whose Dispatcher created the collection
    /// </summary>
    /// <typeparam name="T">Type of the items</typeparam>
    public class WorkerThreadObservableCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
        /// <summary>
        /// Dispatcher of the thread that created the collection
        /// </summary>
        private readonly System.Windows.Threading.Dispatcher dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;

        /// <summary>
        /// Raises CollectionChanged on the creating thread; waits for it when called from another
        /// thread, so the listeners see each change before the next one is made
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.dispatcher.CheckAccess())
            {
                base.OnCollectionChanged(e);
            }
            else
            {
                this.dispatcher.Invoke(() => base.OnCollectionChanged(e));
            }
        }
    }
}

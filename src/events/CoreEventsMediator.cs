#pragma warning disable 1591

namespace com.ibm.team.foundation.core.events
{

    /// <summary>
    /// Hands events on between parts that do not know each other
    /// </summary>
    public class CoreEventsMediator
    {
        /// <summary>
        /// The shared instance
        /// </summary>
        public static readonly CoreEventsMediator DefaultInstance = new CoreEventsMediator();

        /// <summary>
        /// A section was expanded or collapsed
        /// </summary>
        public event System.EventHandler<System.EventArgs> ExpanderItemExpandCollapse;

        /// <summary>
        /// Raises ExpanderItemExpandCollapse
        /// </summary>
        /// <param name="e">Event arguments</param>
        public void OnExpanderItemExpandCollapse(System.EventArgs e)
        {
            if (this.ExpanderItemExpandCollapse != null)
            {
                this.ExpanderItemExpandCollapse(this, e);
            }
        }
    }
}

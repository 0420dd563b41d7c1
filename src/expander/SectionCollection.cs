#pragma warning disable 1591

using System.Linq;

namespace com.ibm.team.foundation.ui.usercontrols.expander
{

    public class SectionCollection : com.ibm.team.foundation.ui.usercontrols.WorkerThreadObservableCollection<AbstractExpanderItem>
    {
        /// <summary>
        /// Sorts the SectionCollection by descending Priority
        /// </summary>
        /// <typeparam name="TKey">type of the key</typeparam>
        /// <param name="keySelector">Function to determine the key</param>
        public void SortByDescendingPriority<TKey>(System.Func<AbstractExpanderItem, TKey> keySelector)
        {
            // Order descends by whatever key keySelector returns. OrderByDescending is stable, so
            // items with equal keys keep their current relative order.
            this.ApplySort(Items.OrderByDescending<AbstractExpanderItem, TKey>(keySelector));
        }

        /// <summary>
        /// Applies the sorted list of Section Items 
        /// </summary>
        /// <param name="sortedItems">ordered IEnumerable of the section items</param>
        private void ApplySort(System.Collections.Generic.IEnumerable<AbstractExpanderItem> sortedItems)
        {
            // Materialized first because the query is lazy over Items, which the Move calls below
            // change. Items are moved in sorted order, so all earlier positions are already final:
            // priorities [1,3,2] become [3,1,2], then [3,2,1].
            System.Collections.Generic.List<AbstractExpanderItem> sortedList = sortedItems.ToList<AbstractExpanderItem>();
            foreach (AbstractExpanderItem item in sortedList)
            {
                this.Move(this.IndexOf(item), sortedList.IndexOf(item));
            }
        }

        /// <summary>
        /// Adds a list of Section Items to the expander container on UI
        /// </summary>
        /// <param name="items">list of generic section items</param>
        public void AddList(System.Collections.Generic.List<AbstractExpanderItem> items)
        {
            foreach (AbstractExpanderItem item in items)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// Adds a list of Section Items to the container and sorts
        /// </summary>
        /// <param name="items">The items to add</param>
        public void AddAndSortList(System.Collections.Generic.List<AbstractExpanderItem> items)
        {
            this.AddList(items);
            this.SortByDescendingPriority(x => x.Priority);
        }
    }
}

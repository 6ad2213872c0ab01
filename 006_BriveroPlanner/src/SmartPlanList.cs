/*
 * Keeps a list of Block plans and reports each added, deleted or property-changed block through
 * PlanListChanged. It subscribes to a notifying block's PropertyChanged when the block is added
 * and detaches it when the block leaves. Add, Remove, RemoveAt and RemoveItem share the
 * inAddRemove flag: a change requested while one is running, for example from a PlanListChanged
 * handler, is queued and applied when it ends, inserts before deletes. AddRange, RemoveRange and
 * silent Add write Items directly and raise no events. A property change on a subscribed block
 * raises a collection Reset, then PlanListChanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;


namespace Brivero.Planner
{
    public class SmartPlanList : ObservableCollection<Block>
    {
        public delegate void PlanListChangedEventHandler(object sender, Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block pModifiedPlan, ModifyType pModifyType);
        public event PlanListChangedEventHandler PlanListChanged;

        //Collect all blocks that should be inserted or removed
        //after all changes to the collection has completed
        List<Block> _insertMeWhenOK = new List<Block>();
        List<Block> _deleteMeWhenOK = new List<Block>();
        /// <summary>
        /// Set around direct writes to Items; while it is set, the CollectionChanged handler does
        /// nothing.
        /// </summary>
        bool _addingRange;
        /// <summary>
        /// True while Add, Remove or RemoveItem runs its own base change; requests that arrive then
        /// go to the queues above.
        /// </summary>
        bool inAddRemove;
        /// <summary>
        /// Keeps a property change raised from a Reset or PlanListChanged handler from being
        /// reported again; such a nested change is not reported.
        /// </summary>
        bool _inPropertyChanged;
        public SmartPlanList()
        {
            CollectionChanged += TrulyObservableCollection_CollectionChanged;
        }

        /// <summary>
        /// Writes straight to Items, so neither CollectionChanged nor PlanListChanged fires and the
        /// blocks get no PropertyChanged subscription; duplicates are kept.
        /// </summary>
        public void AddRange(List<Block> pPlans)
        {
            _addingRange = true;
            foreach (Block b in pPlans)
            {
                this.Items.Add(b);
            }
            _addingRange = false;
        }

        /// <summary>
        /// pPlans must not be this list, because adding to a list while enumerating it throws
        /// InvalidOperationException.
        /// </summary>
        public void AddRange(SmartPlanList pPlans)
        {
            _addingRange = true;
            foreach (Block b in pPlans)
            {
                this.Items.Add(b);
            }
            _addingRange = false;
        }

        /// <summary>
        /// Removing via Items fires no event; any property-change handler attached to the removed
        /// blocks is detached.
        /// </summary>
        public void RemoveRange(List<Block> pPlans)
        {
            _addingRange = true;
            // Items.Remove drops only the first occurrence and skips blocks that are not in the
            // list; detaching still runs for each block.
            foreach (Block b in pPlans)
            {
                this.Items.Remove(b);
                if (b is INotifyPropertyChanged notifying) notifying.PropertyChanged -= item_PropertyChanged;
            }
            _addingRange = false;
        }

        public new void Add(Block block, bool pSilent = false)
        {
            if (pSilent)
            {
                _addingRange = true;
                this.Items.Add(block);
                _addingRange = false;
                return;
            }

            if(!inAddRemove)
            {
                inAddRemove = true;
                base.Add(block);
                inAddRemove = false;
                // Queued inserts run before queued deletes, so a block that handlers both added
                // and removed during the change ends up absent.
                foreach (Block b in _insertMeWhenOK)
                {
                    base.Add(b);
                }
                _insertMeWhenOK.Clear();
                // ToList copies the queue because each base.Remove reaches the RemoveItem
                // override, whose own flush clears _deleteMeWhenOK while this loop runs.
                foreach (Block b in _deleteMeWhenOK.ToList())
                {
                    base.Remove(b);
                }
                _deleteMeWhenOK.Clear();
            }
            else
            {
                _insertMeWhenOK.Add(block);
            }
        }

        /// <summary>
        /// Any exception from the removal or the queued changes reaches the caller; the list is
        /// then ready for the next add or remove.
        /// </summary>
        public new void Remove(Block pb)
        {
            try
            {
                if (!inAddRemove)
                {
                    inAddRemove = true;
                    // base.Remove reaches the RemoveItem override while inAddRemove is set, so pb
                    // is only queued here; the flush loop below actually removes it and raises its
                    // Deleted report.
                    base.Remove(pb);
                    inAddRemove = false;
                    foreach (Block b in _insertMeWhenOK)
                    {
                        base.Add(b);
                    }
                    _insertMeWhenOK.Clear();
                    foreach (Block b in _deleteMeWhenOK.ToList())
                    {
                        base.Remove(b);
                    }
                    _deleteMeWhenOK.Clear();
                }
                else
                {
                    _deleteMeWhenOK.Add(pb);
                }
            }
            catch
            {
                inAddRemove = false;
                throw;
            }
      }

        public new void RemoveAt(int index)
        {
            // Collection<T>.RemoveAt calls the RemoveItem override, so this follows the same
            // queueing.
            base.RemoveAt(index);
        }

        protected override void RemoveItem(int index)
        {
            if (!inAddRemove)
            {
                inAddRemove = true;
                base.RemoveItem(index);
                inAddRemove = false;
                foreach (Block b in _insertMeWhenOK)
                {
                    base.Add(b);
                }
                _insertMeWhenOK.Clear();
                foreach (Block b in _deleteMeWhenOK.ToList())
                {
                    base.Remove(b);
                }
                _deleteMeWhenOK.Clear();
            }
            else
            {
                // The block now at index is queued and later removed by value; with [A, B] and
                // index 1, B is queued.
                _deleteMeWhenOK.Add(this[index]);
            }
        }


        protected override void ClearItems()
        {
            foreach (Block b in this.Items)
            {
                // Blocks are detached here because the Reset raised by clearing carries no
                // OldItems, so the CollectionChanged handler reports nothing.
                if (b is INotifyPropertyChanged notifying) notifying.PropertyChanged -= item_PropertyChanged;
            }
            base.ClearItems();
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
        }

        void TrulyObservableCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (_addingRange) return;

            // NewItems is handled before OldItems, so a Replace reports the new block as Added
            // before the old one as Deleted.
            if (e.NewItems != null)
            {
                foreach (object item in e.NewItems)
                {
                    if (item is INotifyPropertyChanged notifying) notifying.PropertyChanged += item_PropertyChanged;
                    if (PlanListChanged != null)
                    {
                        PlanListChanged(this, item as Block, ModifyType.Added);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (object item in e.OldItems)
                {
                    if (item is INotifyPropertyChanged notifying) notifying.PropertyChanged -= item_PropertyChanged;
                    if (PlanListChanged != null)
                    {
                        PlanListChanged(this, item as Block, ModifyType.Deleted);
                    }
                }
            }
        }

        private void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_inPropertyChanged)
            {
                _inPropertyChanged = true;

                System.Collections.Specialized.NotifyCollectionChangedEventArgs resetCollection = new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
                // Reset tells bound views to reread the whole list; this class's own
                // CollectionChanged handler ignores it because both item lists are null.
                OnCollectionChanged(resetCollection);
                if (PlanListChanged != null)
                {
                    PlanListChanged(this, sender as Block, ModifyType.PropertyChanged);
                }
                _inPropertyChanged = false;
            }
        }
    }
}

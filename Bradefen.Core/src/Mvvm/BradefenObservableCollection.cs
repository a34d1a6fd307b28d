/*
 * Extends ObservableCollection so that items entering or leaving pass through ItemOnItemAdded or
 * ItemOnItemRemoved, which hook or unhook the item's PropertyChanged and raise ItemAdded or
 * ItemRemoved. Single-item changes go through the overridden InsertItem, RemoveItem, SetItem and
 * ClearItems, so the base notifications fire per item. The bulk methods edit the inner Items list
 * directly, call the hook helpers themselves, then raise Count, Item[] and one Reset. Item
 * property changes are re-raised as ItemPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Bradefen.Core.Mvvm
{
    public class BradefenObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Raised with this collection as sender, not the item, and only for items implementing
        /// INotifyPropertyChanged.
        /// </summary>
        public event EventHandler<ItemPropertyChangedEventArgs<T>> ItemPropertyChanged;

        public event EventHandler<T> ItemAdded;

        public event EventHandler<T> ItemRemoved;

        public BradefenObservableCollection()
        {
        }

        public BradefenObservableCollection(List<T> list) : base(list)
        {
            // The base constructor copies the list without calling InsertItem, so items must be
            // hooked here.
            ItemsOnItemsAdded(Items);
        }

        public BradefenObservableCollection(IEnumerable<T> collection) : base(collection)
        {
            ItemsOnItemsAdded(Items);
        }

        public T RemoveAndGetNextSelectedItem(T item)
        {
            // With [a,b,c], removing c at index 2 leaves count 2, so b at index 1 is returned;
            // removing a returns b, now at index 0; removing the only item returns default.
            int indexOfItemToRemove = IndexOf(item);
            if (indexOfItemToRemove == -1)
            {
                // For an unknown item nothing is removed, and the default(T) result looks the same
                // as emptying the list.
                return default(T);
            }

            Remove(item);
            int? indexOfNextSelectedItem = indexOfItemToRemove >= Items.Count ? (Items.Count > 0 ? Items.Count - 1 : (int?)null) : indexOfItemToRemove;
            if (indexOfNextSelectedItem != null)
            {
                return Items[(int)indexOfNextSelectedItem];
            }

            return default(T);
        }

        public void Replace(T current, T replacement)
        {
            int indexOfOldItem = IndexOf(current);
            if (indexOfOldItem != -1)
            {
                // Remove then Insert raise two notifications rather than one replace.
                Remove(current);
                Insert(indexOfOldItem, replacement);
            }
        }

        /// <summary>
        /// Works on Items directly so handlers see a single Reset instead of one event per item;
        /// old items are unhooked before new ones are hooked. The new items are read before the
        /// clear, so they may be a query over this collection itself.
        /// </summary>
        public void ReplaceAllWith(IEnumerable<T> items)
        {
            List<T> itemsToAdd = items.ToList();
            List<T> oldItems = new List<T>(Items);
            Items.Clear();
            ItemsOnItemsRemoved(oldItems);

            itemsToAdd.ForEach(f => Items.Add(f));
            ItemsOnItemsAdded(Items);

            if (oldItems.Count > 0 || itemsToAdd.Count > 0)
            {
                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void ClearAndAddIfNotNull(T item)
        {
            List<T> oldItems = new List<T>(Items);
            Items.Clear();
            ItemsOnItemsRemoved(oldItems);
            List<T> itemsToAdd = new List<T>();
            // Compares with default(T), so for value types a zero or default value is treated like
            // null and not added.
            if (!EqualityComparer<T>.Default.Equals(item, default(T)))
            {
                itemsToAdd.Add(item);
            }

            itemsToAdd.ForEach(f => Items.Add(f));
            // Items now holds only the new item, if any.
            ItemsOnItemsAdded(Items);

            if (oldItems.Count > 0 || itemsToAdd.Count > 0)
            {
                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void AddRange(IEnumerable<T> items)
        {
            List<T> itemsToAdd = items.ToList();
            itemsToAdd.ForEach(f => Items.Add(f));
            // Only the new items are hooked; a Reset rather than an Add is raised, so listeners
            // re-read the whole list.
            ItemsOnItemsAdded(itemsToAdd);

            if (itemsToAdd.Count > 0)
            {
                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void RemoveRange(IEnumerable<T> items)
        {
            List<T> itemsToRemove = items.ToList();
            // List.Remove drops the first equal item and ignores absent ones, yet every listed
            // item is still unhooked and reported through ItemRemoved.
            itemsToRemove.ForEach(f => Items.Remove(f));
            ItemsOnItemsRemoved(itemsToRemove);

            if (itemsToRemove.Count > 0)
            {
                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        protected override void ClearItems()
        {
            // Snapshots the items before the base clear empties the list, so they can be unhooked
            // afterwards.
            List<T> removedItems = new List<T>(Items);
            base.ClearItems();
            ItemsOnItemsRemoved(removedItems);
        }

        protected override void RemoveItem(int index)
        {
            // Reads the item first, since the index no longer refers to it after removal.
            T item = this[index];
            base.RemoveItem(index);
            ItemOnItemRemoved(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ItemOnItemAdded(item);
        }

        protected override void SetItem(int index, T item)
        {
            T oldItem = this[index];
            base.SetItem(index, item);
            // Unhooks before hooking, so setting the same instance again leaves it subscribed
            // once.
            ItemOnItemRemoved(oldItem);
            ItemOnItemAdded(item);
        }

        private void ItemsOnItemsAdded(IList<T> items)
        {
            foreach (T item in items)
            {
                ItemOnItemAdded(item);
            }
        }

        private void ItemOnItemAdded(T item)
        {
            INotifyPropertyChanged observableItem = item as INotifyPropertyChanged;
            if (observableItem != null)
            {
                // Adding the same instance twice subscribes twice, so its changes are reported
                // twice until both copies are removed.
                observableItem.PropertyChanged += ItemOnPropertyChanged;
            }

            ItemAdded?.Invoke(this, item);
        }

        private void ItemsOnItemsRemoved(IList<T> items)
        {
            foreach (T item in items)
            {
                ItemOnItemRemoved(item);
            }
        }

        private void ItemOnItemRemoved(T item)
        {
            INotifyPropertyChanged observableItem = item as INotifyPropertyChanged;
            if (observableItem != null)
            {
                observableItem.PropertyChanged -= ItemOnPropertyChanged;
            }

            ItemRemoved?.Invoke(this, item);
        }

        private void ItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The cast to T relies on this handler being attached only to items of this
            // collection.
            ItemPropertyChanged?.Invoke(this, new ItemPropertyChangedEventArgs<T>((T)sender, e.PropertyName));
        }
    }
}

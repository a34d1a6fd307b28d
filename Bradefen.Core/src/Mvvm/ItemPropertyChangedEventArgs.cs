/*
 * Carries the changed item and its property name for
 * BradefenObservableCollection.ItemPropertyChanged.
 */
using System;

namespace Bradefen.Core.Mvvm
{
    public class ItemPropertyChangedEventArgs<T> : EventArgs
    {
        public T Item { get; }

        public string PropertyName { get; }

        public ItemPropertyChangedEventArgs(T item, string propertyName)
        {
            Item = item;
            PropertyName = propertyName;
        }
    }
}

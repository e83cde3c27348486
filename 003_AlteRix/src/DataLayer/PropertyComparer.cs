/*
 * Sorts items of type T by the value of one property, read through a PropertyDescriptor. The
 * constructor uses reflection to fetch Comparer<P>.Default for the property's type P, and stores
 * it as a non-generic IComparer. Compare reads both property values and hands them to that
 * comparer. A stored factor of 1 or -1 then keeps or flips the sign of the result.
 */
namespace AlteRix.DataLayer
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ComponentModel;

    public class PropertyComparer<T> : IComparer<T>
    {
        private readonly IComparer comparer;
        private PropertyDescriptor propertyDescriptor;
        private int reverse;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            this.propertyDescriptor = property;
            Type comparerForPropertyType = typeof(Comparer<>).MakeGenericType(property.PropertyType);
            // Reads the static Default property of the closed generic Comparer type, so values are
            // ordered by their type's default ordering.
            this.comparer = (IComparer)comparerForPropertyType.InvokeMember("Default", BindingFlags.Static | BindingFlags.Public | BindingFlags.GetProperty, null, null, null);
            this.SetListSortDirection(direction);
        }

        # region IComparer<T> Members

        public int Compare(T x, T y)
        {
            // Flips the order for descending. For example, if x's value is lower, the comparer
            // returns a negative number, and multiplying by -1 puts x after y.
            return reverse * comparer.Compare(this.propertyDescriptor.GetValue(x), this.propertyDescriptor.GetValue(y));
        }
        #endregion

        private void SetPropertyDescriptor(PropertyDescriptor descriptor)
        {
            this.propertyDescriptor = descriptor;
        }

        private void SetListSortDirection(ListSortDirection direction)
        {
            // Ascending stores 1 and descending stores -1, so Compare can simply multiply.
            this.reverse = direction == ListSortDirection.Ascending ? 1 : -1;
        }

        /// <summary>
        /// Replaces the descriptor and direction, but the comparer chosen in the constructor is
        /// kept.
        /// </summary>
        public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
        {
            this.SetPropertyDescriptor(descriptor);
            this.SetListSortDirection(direction);
        }
    }
}

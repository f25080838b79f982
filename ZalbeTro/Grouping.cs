/*
 * An observable collection tagged with a Key that is set once, filled by copying the given
 * sequence when it is constructed.
 */
using System.Collections.ObjectModel;

namespace ZalbeTro
{
    public class Grouping<K, T> : ObservableCollection<T>
    {
        public K Key { get; private set; }
        public Grouping(K key, IEnumerable<T> items)
        {
            Key = key;
            foreach (var item in items)
                Items.Add(item);
        }
    }
}

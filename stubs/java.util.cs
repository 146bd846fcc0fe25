// Stand-in for java.util of the Java class library: the collections, Arrays, Random and the event
// base types that the programs call, over .NET's collections. Printing a collection gives Java's
// text, e.g. [1, 2].
using System.Collections.Generic;
using System.Linq;

namespace java.util
{
    /// <summary>
    /// Java collection, map, Arrays, Random and event types carried on .NET collections.
    /// </summary>
    public interface Collection
    {
        Iterator iterator();
    }

    public interface List : Collection
    {
        bool add(object e);

        bool remove(object o);
    }

    public interface Set : Collection
    {
        bool add(object e);
    }

    public interface Iterator
    {
        bool hasNext();

        object next();
    }

    public interface Map
    {
        bool containsKey(object key);

        object put(object key, object value);

        object get(object key);

        object remove(object key);

        int size();
    }

    /// <summary>Iterates a .NET sequence, which fails on a change made while it is being walked, as Java's does.</summary>
    internal sealed class SequenceIterator : java.lang.Object, Iterator
    {
        private readonly IEnumerator<object> items;
        private bool more;

        internal SequenceIterator(IEnumerable<object> sequence)
        {
            items = sequence.GetEnumerator();
            more = items.MoveNext();
        }

        public bool hasNext()
        {
            return more;
        }

        public object next()
        {
            // Past the end this stub throws InvalidOperationException, unlike Java, which throws
            // NoSuchElementException.
            if (!more) throw new global::System.InvalidOperationException("no more elements");
            object current = items.Current;
            more = items.MoveNext();
            return current;
        }
    }

    public abstract class AbstractCollection : java.lang.Object, Collection
    {
        internal abstract IEnumerable<object> items { get; }

        public Iterator iterator()
        {
            return new SequenceIterator(items);
        }

        public override string toString()
        {
            return "[" + string.Join(", ", items.Select(java.lang.String.valueOf)) + "]";
        }
    }

    public class ArrayList : AbstractCollection, List
    {
        private readonly List<object> list;

        public ArrayList()
        {
            list = new List<object>();
        }

        public ArrayList(Collection c)
        {
            list = new List<object>(((AbstractCollection)c).items);
        }

        internal override IEnumerable<object> items => list;

        public bool add(object e)
        {
            list.Add(e);
            return true;
        }

        public bool remove(object o)
        {
            return list.Remove(o);
        }

        public object get(int index)
        {
            // A bad index throws ArgumentOutOfRangeException here, unlike Java, which throws
            // IndexOutOfBoundsException.
            return list[index];
        }

        public int size()
        {
            return list.Count;
        }
    }

    public class HashSet : AbstractCollection, Set
    {
        private readonly HashSet<object> set;

        public HashSet()
        {
            set = new HashSet<object>();
        }

        public HashSet(Collection c)
        {
            set = new HashSet<object>(((AbstractCollection)c).items);
        }

        internal override IEnumerable<object> items => set;

        public bool add(object e)
        {
            return set.Add(e);
        }
    }

    public class HashMap : java.lang.Object, Map
    {
        /// <summary>
        /// A null key throws here, unlike Java's HashMap, which accepts one.
        /// </summary>
        private readonly Dictionary<object, object> map = new Dictionary<object, object>();

        public bool containsKey(object key)
        {
            return map.ContainsKey(key);
        }

        public object put(object key, object value)
        {
            object old = get(key);
            map[key] = value;
            return old;
        }

        public object get(object key)
        {
            return map.TryGetValue(key, out object value) ? value : null;
        }

        public object remove(object key)
        {
            object old = get(key);
            map.Remove(key);
            return old;
        }

        public int size()
        {
            return map.Count;
        }
    }

    public static class Arrays
    {
        public static void sort(int[] a)
        {
            global::System.Array.Sort(a);
        }
    }

    /// <summary>Safe to share between threads, as Java's is.</summary>
    public class Random : java.lang.Object
    {
        private readonly global::System.Random random = new global::System.Random();

        public virtual int nextInt(int bound)
        {
            lock (random)
            {
                // A bound of 0 gives 0 here, unlike Java, which throws IllegalArgumentException.
                return random.Next(bound);
            }
        }
    }

    public interface EventListener
    {
    }

    public class EventObject : java.lang.Object
    {
        private readonly object source;

        public EventObject(object source)
        {
            // A null source is kept here, unlike Java, which throws IllegalArgumentException.
            this.source = source;
        }

        public virtual object getSource()
        {
            return source;
        }
    }
}

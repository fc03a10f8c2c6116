/*
 * Holds key-value pairs up to a capacity and evicts the least recently used pair once the count
 * exceeds it. A dictionary finds entries by key, while a linked list orders items from least
 * recently used at the front to most recent at the back; each evicted item is published to
 * OnEviction subscribers.
 */
using System.Collections.Generic;
using UniRx;

public class UnityLruCache<K, V>
{
    private int capacity;

    public UniRx.Subject<LruCacheItem<K, V>> OnEviction => evictionEvent;

    private Dictionary<K, LinkedListNode<LruCacheItem<K, V>>> map = new Dictionary<K, LinkedListNode<LruCacheItem<K, V>>>();
    private LinkedList<LruCacheItem<K, V>> lruList = new LinkedList<LruCacheItem<K, V>>();
    private Subject<LruCacheItem<K, V>> evictionEvent = new Subject<LruCacheItem<K, V>>();

    public UnityLruCache(int capacity = 10)
    {
        this.capacity = capacity;
    }

    public V Get( K key )
    {
        // key has been found in the cache
        if ( map.TryGetValue( key, out var node ) )
        {
            // Moving the item to the back marks it most recently used, so it is evicted last.
            lruList.Remove( node.Value );
            lruList.AddLast( node.Value );

            return node.Value.Value;
        }
        else
        {
            // A missing key yields default(V), such as null or 0.
            return default( V );
        }
    }

    public void Add( K key, V value )
    {
        var cacheItem = new LruCacheItem<K, V>( key, value );
        // Dictionary.Add throws if the key is already cached.
        map.Add( key, new LinkedListNode<LruCacheItem<K, V>>( cacheItem ) );
        lruList.AddLast( cacheItem );

        // With capacity 2, a third Add evicts the front item, the one least recently added or
        // read.
        if ( map.Count > capacity )
        {
            var first = lruList.First;
            map.Remove( first.Value.Key );
            lruList.RemoveFirst();
            // Subscribers receive the item after it has left both the map and the list.
            evictionEvent.OnNext( first.Value );
        }
    }
}

public class LruCacheItem<K, V>
{
    public V Value;
    public K Key;
    public LruCacheItem( K key, V value )
    {
        Key = key;
        Value = value;
    }
}

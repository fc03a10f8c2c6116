using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A runtime set shared through an asset: the scene's live objects register themselves under a key
/// while they exist, and any script holding the asset can look them up.
/// </summary>
public abstract class RuntimeDictionary<TKey, TValue> : ScriptableObject, IEnumerable<KeyValuePair<TKey, TValue>>
    where TValue : Object
{
    private Dictionary<TKey, TValue> items = new Dictionary<TKey, TValue>();

    /// <summary>
    /// The first value registered under a key is kept; a copy made under the same key does not
    /// displace it.
    /// </summary>
    public void Add(TKey key, TValue value)
    {
        if (!items.ContainsKey(key))
            items.Add(key, value);
    }

    /// <summary>
    /// Removes the key only while it still holds this value, so a copy leaving does not take the
    /// original's entry with it.
    /// </summary>
    public void Remove(TKey key, TValue value)
    {
        TValue current;
        if (items.TryGetValue(key, out current) && ReferenceEquals(current, value))
            items.Remove(key);
    }

    public TValue Get(TKey key)
    {
        TValue value;
        return items.TryGetValue(key, out value) ? value : null;
    }

    public bool Exists(TKey key)
    {
        return items.ContainsKey(key);
    }

    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
    {
        return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}

/*
 * Declares serializable concrete subclasses of generic UnityEvent, so events with int, string,
 * Vector3, bool, two-string, GameObject or Transform arguments can be serialized as fields and
 * edited in the Inspector.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

[Serializable]
public class UnityEventInt : UnityEvent<int>
{
}

[Serializable]
public class UnityEventString : UnityEvent<string>
{
}

[Serializable]
public class UnityEventVector3 : UnityEvent<Vector3>
{
}

[Serializable]
public class UnityEventBool : UnityEvent<bool>
{
}

[Serializable]
public class UnityEventStringString : UnityEvent<string, string>
{
}

[Serializable]
public class UnityEventGameObject : UnityEvent<GameObject>
{
}

[Serializable]
public class UnityEventTransform : UnityEvent<Transform>
{
}

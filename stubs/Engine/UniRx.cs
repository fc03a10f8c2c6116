// Stand-in for the UniRx package: the names the game's code uses in namespace UniRx, handing
// the work on to System.Reactive. Timed operators run on the engine's main thread, advanced by
// the frames of the stand-in host loop, as UniRx's main-thread scheduler does.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
    public interface IObservable<T> : System.IObservable<T>
    {
    }

    public struct Unit
    {
        public static readonly Unit Default = new Unit();
    }

    internal sealed class RxObservable<T> : IObservable<T>
    {
        private readonly System.IObservable<T> source;

        internal RxObservable(System.IObservable<T> source) => this.source = source;

        public IDisposable Subscribe(System.IObserver<T> observer) => source.Subscribe(observer);
    }

    /// <summary>
    /// Unlike the UniRx Subject, this one has no OnError, so subscribers can be sent values and
    /// completion but no error.
    /// </summary>
    public class Subject<T> : IObservable<T>
    {
        private readonly System.Reactive.Subjects.Subject<T> subject = new System.Reactive.Subjects.Subject<T>();

        public void OnNext(T value) => subject.OnNext(value);

        public void OnCompleted() => subject.OnCompleted();

        public IDisposable Subscribe(System.IObserver<T> observer) => subject.Subscribe(observer);
    }

    public sealed class CompositeDisposable : ICollection<IDisposable>, IDisposable
    {
        private readonly System.Reactive.Disposables.CompositeDisposable disposables = new System.Reactive.Disposables.CompositeDisposable();

        public int Count => disposables.Count;
        public bool IsReadOnly => false;
        public void Add(IDisposable item) => disposables.Add(item);
        public bool Remove(IDisposable item) => disposables.Remove(item);
        /// <summary>Disposes every item and empties the collection, which stays usable.</summary>
        public void Clear() => disposables.Clear();
        public bool Contains(IDisposable item) => disposables.Contains(item);
        public void CopyTo(IDisposable[] array, int arrayIndex) => disposables.CopyTo(array, arrayIndex);
        public IEnumerator<IDisposable> GetEnumerator() => disposables.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() => disposables.Dispose();
    }

    public static class DisposableExtensions
    {
        public static T AddTo<T>(this T disposable, ICollection<IDisposable> container) where T : IDisposable
        {
            container.Add(disposable);
            return disposable;
        }

        /// <summary>Disposes when the component's GameObject is destroyed.</summary>
        public static T AddTo<T>(this T disposable, Component component) where T : IDisposable
        {
            if (component)
                component.gameObject.disposeOnDestroy.Add(disposable);
            else
                disposable.Dispose();
            return disposable;
        }
    }

    public static class Observable
    {
        internal static IObservable<T> AsUniRx<T>(this System.IObservable<T> source) => new RxObservable<T>(source);

        public static IObservable<long> Interval(TimeSpan period) => Rx.Interval(period, StandInHostLoop.MainThread).AsUniRx();

        public static IObservable<T> Throttle<T>(this IObservable<T> source, TimeSpan dueTime) =>
            Rx.Throttle(source, dueTime, StandInHostLoop.MainThread).AsUniRx();

        public static IObservable<T> Finally<T>(this IObservable<T> source, Action finallyAction) =>
            Rx.Finally(source, finallyAction).AsUniRx();

        public static IObservable<T> AsObservable<T>(this UnityEvent<T> unityEvent) =>
            Rx.FromEvent<UnityAction<T>, T>(h => new UnityAction<T>(h), unityEvent.AddListener, unityEvent.RemoveListener).AsUniRx();
    }
}

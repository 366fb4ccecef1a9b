// Stand-in for UniRx's Subject and Subscribe extensions (stubs/, not the library's code).
using System;
using System.Collections.Generic;

namespace UniRx
{
    /// <summary>Hands each value, error or completion to every current observer; after an error or completion it stops.</summary>
    public class Subject<T> : IObservable<T>, IObserver<T>, IDisposable
    {
        private readonly List<IObserver<T>> m_observers = new List<IObserver<T>>();
        private bool m_stopped;

        public IDisposable Subscribe(IObserver<T> observer)
        {
            if (m_stopped)
            {
                // A late subscriber gets OnCompleted even when the subject ended with OnError.
                // UniRx's Subject hands it the stored error instead.
                observer.OnCompleted();
                return new Unsubscriber(null, null);
            }
            m_observers.Add(observer);
            return new Unsubscriber(m_observers, observer);
        }

        public void OnNext(T value)
        {
            if (m_stopped)
                return;
            foreach (var observer in m_observers.ToArray())
                observer.OnNext(value);
        }

        public void OnError(Exception error)
        {
            if (m_stopped)
                return;
            m_stopped = true;
            var observers = m_observers.ToArray();
            m_observers.Clear();
            foreach (var observer in observers)
                observer.OnError(error);
        }

        public void OnCompleted()
        {
            if (m_stopped)
                return;
            m_stopped = true;
            var observers = m_observers.ToArray();
            m_observers.Clear();
            foreach (var observer in observers)
                observer.OnCompleted();
        }

        public void Dispose()
        {
            // After Dispose, Subscribe still answers with OnCompleted and OnNext is ignored.
            // UniRx's Subject throws ObjectDisposedException on these calls.
            m_stopped = true;
            m_observers.Clear();
        }

        private class Unsubscriber : IDisposable
        {
            private readonly List<IObserver<T>> m_list;
            private readonly IObserver<T> m_observer;

            public Unsubscriber(List<IObserver<T>> list, IObserver<T> observer) { m_list = list; m_observer = observer; }

            public void Dispose()
            {
                if (m_list != null)
                    m_list.Remove(m_observer);
            }
        }
    }

    public static class ObservableExtensions
    {
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext)
        {
            return source.Subscribe(new ActionObserver<T>(onNext, null, null));
        }

        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError)
        {
            return source.Subscribe(new ActionObserver<T>(onNext, onError, null));
        }

        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError, Action onCompleted)
        {
            return source.Subscribe(new ActionObserver<T>(onNext, onError, onCompleted));
        }

        private class ActionObserver<T> : IObserver<T>
        {
            private readonly Action<T> m_onNext;
            private readonly Action<Exception> m_onError;
            private readonly Action m_onCompleted;

            public ActionObserver(Action<T> onNext, Action<Exception> onError, Action onCompleted)
            {
                m_onNext = onNext;
                m_onError = onError;
                m_onCompleted = onCompleted;
            }

            public void OnNext(T value) { if (m_onNext != null) m_onNext(value); }

            public void OnError(Exception error)
            {
                if (m_onError == null)
                    throw error;
                m_onError(error);
            }

            public void OnCompleted() { if (m_onCompleted != null) m_onCompleted(); }
        }
    }
}

namespace UniRx.Triggers
{
    internal static class ImportedNamespaceMarker { }
}

/*
 * A first-in first-out queue that raises an event before and after each item is added or removed
 * (the Will/Did event arguments of CollectionEventArgs.cs). Access is locked, so producers and a
 * consumer may run on different threads.
 */
using System.Collections.Generic;

namespace Norvabex.Com
{
    public class TriggeredQueue<T>
    {
        private readonly Queue<T> _queue = new Queue<T>();
        private readonly object _lock = new object();

        public event WillEnqueueEventHandler<T> WillEnqueue;
        public event DidEnqueueEventHandler<T> DidEnqueue;
        public event WillDequeueEventHandler<T> WillDequeue;
        public event DidDequeueEventHandler<T> DidDequeue;

        public bool IsEmpty
        {
            get { lock (_lock) { return _queue.Count == 0; } }
        }

        public int Count
        {
            get { lock (_lock) { return _queue.Count; } }
        }

        public void Enqueue(T item)
        {
            T head;
            lock (_lock)
            {
                head = _queue.Count > 0 ? _queue.Peek() : default(T);
            }
            if (WillEnqueue != null) WillEnqueue(this, new WillEnqueueEventArgs<T>(head, item));
            lock (_lock)
            {
                _queue.Enqueue(item);
            }
            if (DidEnqueue != null) DidEnqueue(this, new DidEnqueueEventArgs<T>(item, head));
        }

        public T Dequeue()
        {
            T item, next;
            lock (_lock)
            {
                item = _queue.Peek();
            }
            if (WillDequeue != null) WillDequeue(this, new WillDequeueEventArgs<T>(item));
            lock (_lock)
            {
                item = _queue.Dequeue();
                next = _queue.Count > 0 ? _queue.Peek() : default(T);
            }
            if (DidDequeue != null) DidDequeue(this, new DidDequeueEventArgs<T>(item, next));
            return item;
        }
    }
}

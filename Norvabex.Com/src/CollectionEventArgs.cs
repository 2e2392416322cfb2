/*
 * Immutable event-argument types for a generic queue's notifications before and after an item is
 * added or removed. Each type stores values passed once to its constructor and exposes them
 * through getters only. The "Will" types carry the item about to change along with the current
 * head, and the "Did" types carry the item that changed along with the head before or after the
 * change.
 */
using System; 

namespace Norvabex.Com
{
    /// <summary>
    /// 항목 추가 전 이벤트
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class WillEnqueueEventArgs<T> : EventArgs { 
        private readonly T _CurrentHeadOfQueue; 
        private readonly T _ItemToEnqueue; 

        public T CurrentHeadOfQueue { 
            get { return _CurrentHeadOfQueue; } 
        } 
        
        public T ItemToEnqueue { 
            get { return _ItemToEnqueue; } 
        } 
        
        /// <summary>
        /// The parameter order is head first, then item; DidEnqueueEventArgs takes the item first,
        /// so the arguments must not be swapped between the two.
        /// </summary>
        public WillEnqueueEventArgs( T currentHeadOfQueue, T itemToEnqueue ) { 
            _ItemToEnqueue = itemToEnqueue; 
            _CurrentHeadOfQueue = currentHeadOfQueue; 
        } 
    } 

    /// <summary>
    /// 항목 추가 후 이벤트
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DidEnqueueEventArgs<T> : EventArgs { 
        private readonly T _EnqueuedItem; 
        private readonly T _PreviousHeadOfQueue; 

        public T EnqueuedItem { 
            get { return _EnqueuedItem; } 
        }

        public T PreviousHeadOfQueue { 
            get { return _PreviousHeadOfQueue; } 
        }

        /// <summary>
        /// Item first, then the head that was in place before the enqueue.
        /// </summary>
        public DidEnqueueEventArgs( T enqueuedItem, T previousHeadOfQueue ) { 
            _EnqueuedItem = enqueuedItem; 
            _PreviousHeadOfQueue = previousHeadOfQueue; 
        } 
    } 

    /// <summary>
    /// 항목 제거 전 이벤트
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class WillDequeueEventArgs<T> : EventArgs { 
        private readonly T _ItemToBeDequeued; 

        public T ItemToBeDequeued { 
            get { return _ItemToBeDequeued; } 
        } 
        
        /// <summary>
        /// Only the item about to leave the queue is carried; it is the current head.
        /// </summary>
        public WillDequeueEventArgs( T itemToBeDequeued ) { 
            _ItemToBeDequeued = itemToBeDequeued; 
        } 
    }

    /// <summary>
    /// 항목 제거 후 이벤트
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DidDequeueEventArgs<T> : EventArgs { 
        private readonly T _DequeuedItem; 
        private readonly T _NextItem; 

        public T DequeuedItem { 
            get { return _DequeuedItem; } 
        } 
        
        public T NextItem { 
            get { return _NextItem; } 
        } 
        
        /// <summary>
        /// nextItem is the head after removal, i.e. the item that will be dequeued next.
        /// </summary>
        public DidDequeueEventArgs( T dequeuedItem, T nextItem ) { 
            _DequeuedItem = dequeuedItem; 
            _NextItem = nextItem; 
        } 
    } 
}

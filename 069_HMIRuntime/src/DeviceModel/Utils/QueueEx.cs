using System;
using System.Collections.Generic;
using System.Linq;

namespace HMI.Runtime.DeviceModel.Utils
{
    /// <summary>
    /// All reads and writes of the list go through _lock, so the queue can be shared by producer
    /// and consumer threads.
    /// </summary>
    public class QueueEx<T>
    {
        /// <summary>
        /// Object used for locking adding, taking, peeking elements from list
        /// </summary>
        private readonly object _lock = new object();

        private readonly LinkedList<T> _list = new LinkedList<T>();

        public void Enqueue(T element)
        {
            lock (_lock)
            {
                _list.AddLast(element);
            }
        }

        /// <summary>
        /// Try dequeue from the queue
        /// </summary>
        /// <param name="element">Value of the lastly dequeued element. Either the first element in the queue or default(T) in case queue is empty</param>
        /// <returns>Returns true if succeeded in dequeueing the first element in the queue. Return false if queue is empty.</returns>
        public bool TryDequeue(out T element)
        {
            lock (_lock)
            {
                // Checking Count and removing inside one lock keeps two dequeuers from taking the
                // same head element.
                if (_list.Count > 0)
                {
                    element = _list.First.Value;
                    _list.RemoveFirst();
                    return true;
                }
                else
                {
                    element = default(T);
                    return false;
                }
            }
        }

        /// <summary>
        /// Try peek the queue
        /// </summary>
        /// <param name="element">Value of the lastly peeked element. Either the first element in the queue or default(T) in case queue is empty</param>
        /// <returns>Returns true if succeeded in peeking the first element in the queue. Return false if queue is empty.</returns>
        public bool TryPeek(out T element)
        {
            lock (_lock)
            {
                if (_list.Count > 0)
                {
                    element = _list.First.Value;

                    return true;
                }
                else
                {
                    element = default(T);

                    return false;
                }
            }
        }

        /// <summary>
        /// Read without the lock, so the value can be stale at once; use TryDequeue or TryPeek
        /// instead of Count before a dequeue.
        /// </summary>
        public int Count
        {
            get { return _list.Count; }
        }

        /// <summary>
        /// Remove all elements that meet the condition
        /// </summary>
        /// <param name="condition">Defines the conditions of the elements to remove</param>
        /// <returns>List of the elements removed from the queue</returns>
        public IEnumerable<T> RemoveAll(Predicate<T> condition)
        {
            // Collected into a list under the lock and returned after, so callers see a fixed
            // snapshot rather than a lazy view.
            var removedElements = new List<T>();

            lock (_lock)
            {
                var currentNode = _list.First;
                while (currentNode != null)
                {
                    // Next is saved before any removal, because a removed node no longer links to
                    // the rest of the list.
                    var nextNode = currentNode.Next;

                    // The predicate runs while the lock is held; it must not call back into this
                    // queue or block for long.
                    if (condition(currentNode.Value))
                    {
                        _list.Remove(currentNode);
                        // The node's Value stays readable after removal, so adding it after Remove
                        // is fine.
                        removedElements.Add(currentNode.Value);
                    }

                    currentNode = nextNode;
                }
            }

            return removedElements;
        }

        /// <summary>
        /// Count all elements in queue met the condition
        /// </summary>
        /// <param name="condition">Defines the conditions of the elements to count</param>
        /// <returns>Number of the elements met the condition</returns>
        public int CountAll(Predicate<T> condition)
        {
            var counter = 0;
            lock (_lock)
            {
                var currentNode = _list.First;
                while (currentNode != null)
                {
                    var nextNode = currentNode.Next;

                    if (condition(currentNode.Value))
                    {
                        counter++;
                    }

                    currentNode = nextNode;
                }
            }

            return counter;
        }
    }
}

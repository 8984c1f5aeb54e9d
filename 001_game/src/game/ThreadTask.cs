/*
 * Defines the base task that ThreadPoolHelper runs, with Exec for the pool-thread work and Merge
 * for the follow-up. It also defines a lock-guarded first-in, first-out queue.
 */
using UnityEngine;
using System.Collections.Generic;

namespace game
{
    public class ThreadTask
    {
        public ThreadTask() { }

        public virtual void Exec() { }
        public virtual void Merge() { }
    }

    public class ThreadQueue<T>
    {
        private object Lock = new object();
        private List<T> items = new List<T>();

        public ThreadQueue() { }

        public void Add(T item)
        {
            lock (Lock)
            {
                items.Add(item);
            }
        }

        public bool TryGet(out T item)
        {
            lock (Lock)
            {
                if (items.Count == 0)
                {
                    item = default(T);
                    return false;
                }

                // Takes items from the front, so they come out in the order they were added.
                item = items[0];
                items.RemoveAt(0);
                return true;
            }
        }
    }
}

/*
 * Broadcasts named events to handlers the sender does not know: each class keeps a table from
 * event name to one combined delegate, for callbacks with no, one or two arguments. AddListener
 * and RemoveListener change the table under a lock on it, and Invoke calls whatever delegate is
 * stored for the name, or does nothing when there is none. Each set of type arguments has its own
 * static table, so a handler added through Messenger<TouchInfo> is never reached by an Invoke on
 * Messenger<TouchInfo, Vector3> with the same name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Lorrorio.Unity.InputManager
{
    public static class Messenger
    {
        #region Internal variables
        /// <summary>
        /// One entry per event name that has at least one handler; a null entry exists only briefly
        /// inside AddListener.
        /// </summary>
        private static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();
        #endregion

        //No parameters

        public static void AddListener(string eventType, Callback handler)
        {
            lock (eventTable)
            {
                if (!eventTable.ContainsKey(eventType))
                    eventTable.Add(eventType, null);

                // Combining with the null placeholder gives the handler alone; adding the same
                // handler twice makes it run twice per Invoke.
                eventTable[eventType] = (Callback)eventTable[eventType] + handler;
            }
        }
        public static void RemoveListener(string eventType, Callback handler)
        {
            lock (eventTable)
            {
                if (eventTable.ContainsKey(eventType))
                {
                    // Removing a handler that was never added leaves the delegate unchanged; once
                    // the last handler goes, the name is dropped from the table.
                    eventTable[eventType] = (Callback)eventTable[eventType] - handler;

                    if (eventTable[eventType] == null)
                    {
                        eventTable.Remove(eventType);
                    }
                }
            }
        }

        public static void Invoke(string eventType)
        {
            Delegate d;
            // A name with no handlers is ignored. Handlers run in the order they were added, and
            // an exception from one stops those after it and reaches the caller.
            if (eventTable.TryGetValue(eventType, out d))
            {
                Callback callback = d as Callback;
                if (callback != null)
                {
                    callback();
                }
            }
        }
    }

    public static class Messenger<T>
    {
        #region Internal variables
        /// <summary>
        /// Separate for each T, so Messenger&lt;TouchInfo&gt; and Messenger&lt;SwipeDirection&gt;
        /// never share entries.
        /// </summary>
        private static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();
        #endregion

        public static void AddListener(string eventType, Callback<T> handler)
        {
            lock (eventTable)
            {
                if (!eventTable.ContainsKey(eventType))
                    eventTable.Add(eventType, null);

                eventTable[eventType] = (Callback<T>)eventTable[eventType] + handler;
            }
        }
        public static void RemoveListener(string eventType, Callback<T> handler)
        {
            lock (eventTable)
            {
                if (eventTable.ContainsKey(eventType))
                {
                    eventTable[eventType] = (Callback<T>)eventTable[eventType] - handler;

                    if (eventTable[eventType] == null)
                    {
                        eventTable.Remove(eventType);
                    }
                }
            }
        }

        public static void Invoke(string eventType, T arg1)
        {
            Delegate d;
            if (eventTable.TryGetValue(eventType, out d))
            {
                Callback<T> callback = d as Callback<T>;
                if (callback != null)
                {
                    callback(arg1);
                }
            }
        }
    }

    public static class Messenger<T, U>
    {
        #region Internal variables

        /// <summary>
        /// Separate for each pair T, U, apart from both single-argument tables above.
        /// </summary>
        private static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();
        #endregion

        public static void AddListener(string eventType, Callback<T, U> handler)
        {
            lock (eventTable)
            {

                if (!eventTable.ContainsKey(eventType))
                    eventTable.Add(eventType, null);

                eventTable[eventType] = (Callback<T, U>)eventTable[eventType] + handler;
            }
        }
        public static void RemoveListener(string eventType, Callback<T, U> handler)
        {
            lock (eventTable)
            {
                if (eventTable.ContainsKey(eventType))
                {
                    // As in the other classes, the name is removed only when no handler remains.
                    eventTable[eventType] = (Callback<T, U>)eventTable[eventType] - handler;

                    if (eventTable[eventType] == null)
                    {
                        eventTable.Remove(eventType);
                    }
                }
            }
        }

        public static void Invoke(string eventType, T arg1, U arg2)
        {
            Delegate d;
            if (eventTable.TryGetValue(eventType, out d))
            {
                Callback<T, U> callback = d as Callback<T, U>;
                if (callback != null)
                {
                    callback(arg1, arg2);
                }
            }
        }
    }

}

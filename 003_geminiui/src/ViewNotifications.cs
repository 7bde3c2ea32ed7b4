/*
 * Routes named notifications to subscribed callbacks. Parameterless actions and actions taking a
 * data object live in two separate registries keyed by string, so Notify(key) reaches only the
 * first kind and Notify(key, data) only the second. One lock object guards both registries. Each
 * Notify copies the key's list under the lock and invokes the copies after releasing it.
 */
using System;
using System.Collections.Generic;

namespace gemini_ui
{
    public static class ViewNotifications
    {
        /// <summary>
        /// A single lock shared by both registries, so an operation on one registry waits for any
        /// operation on the other.
        /// </summary>
        private static object _syncronizer = new object();
        /// <summary>
        /// Both dictionaries are created on first request; every caller reaches them while holding
        /// _syncronizer.
        /// </summary>
        private static class Subscribers
        {
            static Dictionary<string, List<Action>> _subscribers;
            static Dictionary<string, List<Action<Object>>> _subscribersWithData;

            public static Dictionary<string, List<Action>> GetSubscribersDict()
            {
                if (_subscribers == null)
                {
                    _subscribers = new Dictionary<string, List<Action>>();
                }

                return _subscribers;
            }

            public static Dictionary<string, List<Action<Object>>> GetSubscribersWithDataDict()
            {
                if(_subscribersWithData == null)
                {
                    _subscribersWithData = new Dictionary<string, List<Action<object>>>();
                }
                return _subscribersWithData;
            }
        }

        public static void Subscribe(string key, Action action)
        {
            lock (_syncronizer)
            {
                Dictionary<string, List<Action>> subscribers = Subscribers.GetSubscribersDict();
                if (!subscribers.ContainsKey(key)) 
                {
                    subscribers[key] = new List<Action>();
                }
                // No duplicate check: the same delegate added twice runs twice per notification.
                subscribers[key].Add(action);
            }
        }

        public static void Subscribe(string key, Action<object> action)
        {
            lock (_syncronizer)
            {
                Dictionary<string, List<Action<Object>>> subscribers = Subscribers.GetSubscribersWithDataDict();
                if (!subscribers.ContainsKey(key))
                {
                    subscribers[key] = new List<Action<object>>();
                }
                subscribers[key].Add(action);
            }
        }

        public static void UnSubscribe(string key, Action action)
        {
            lock (_syncronizer)
            {
                Dictionary<string, List<Action>> subscribers = Subscribers.GetSubscribersDict();
                if (subscribers.ContainsKey(key))
                {
                    // List.Remove drops only the first equal delegate, so a delegate subscribed
                    // twice needs two calls; an unknown key is ignored.
                    subscribers[key].Remove(action);
                    if (subscribers[key].Count == 0)
                    {
                        // Empty lists are removed so that HasAccessToken reports false once the
                        // last subscriber leaves.
                        subscribers.Remove(key);
                    }
                }
            }
        }

        public static void UnSubscribe(string key, Action<object> action)
        {
            lock (_syncronizer)
            {
                Dictionary<string, List<Action<Object>>> subscribers = Subscribers.GetSubscribersWithDataDict();
                if (subscribers.ContainsKey(key))
                {
                    subscribers[key].Remove(action);
                    if (subscribers[key].Count == 0)
                    {
                        subscribers.Remove(key);
                    }
                }
            }
        }

        /// <summary>
        /// True while anything holds a subscription under the key, with or without data.
        /// </summary>
        public static bool HasAccessToken(string key)
        {
            lock (_syncronizer)
            {
                return Subscribers.GetSubscribersDict().ContainsKey(key) || Subscribers.GetSubscribersWithDataDict().ContainsKey(key);
            }
        }

        public static void Notify(string key)
        {
            // The snapshot is taken under the lock, so callbacks may subscribe, unsubscribe or
            // notify again without changing the list being walked, and none of them runs while the
            // lock is held.
            List<Action> subscribers = new List<Action>();
            lock (_syncronizer)
            {
                Dictionary<string, List<Action>> subscribersDict = Subscribers.GetSubscribersDict();
                if (subscribersDict.ContainsKey(key))
                {
                    foreach (Action action in subscribersDict[key])
                    {
                        subscribers.Add(action);
                    }
                }
            }

            // invoke actions
            foreach (Action subscriber in subscribers)
            {
                // Null delegates accepted by Subscribe are skipped here. An exception from one
                // callback propagates, and the remaining callbacks for that key are not called.
                subscriber?.Invoke();
            }
        }

        /// <summary>
        /// Same snapshot pattern as Notify(key); every subscriber of the key receives the same data
        /// object.
        /// </summary>
        public static void Notify(string key, object data)
        {
            List<Action<object>> subscribers = new List<Action<object>>();
            lock (_syncronizer)
            {
                Dictionary<string, List<Action<Object>>> subscribersDict = Subscribers.GetSubscribersWithDataDict();
                if (subscribersDict.ContainsKey(key))
                {
                    foreach (Action<object> action in subscribersDict[key])
                    {
                        subscribers.Add(action);
                    }
                }
            }

            // invoke actions
            foreach (Action<object> subscriber in subscribers)
            {
                subscriber?.Invoke(data);
            }
        }
    }
}

/*
 * Adds extension methods to System: exception messages joined with the inner exception's message
 * or with the stack trace, and ForEach for any sequence, optionally skipping items whose action
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace System
{
    /// <summary >
    ///  ////////////////// Extensions ///////////////////////
    /// </summary>
    public static class LTExtensions
    {
        public static string GetMessageWithInnerException(this Exception e)
        {
            if(e.InnerException != null)
                return e.Message + " - " + e.InnerException.Message;
            else
                return e.Message;

        }

        public static string GetMessageWithStacktrace(this Exception e)
        {
            return e.Message + " - " + e.StackTrace;
        }

        /// <summary>
        /// List&lt;T&gt; calls resolve to List's own ForEach instance method, not to this one. A
        /// call with two arguments picks this overload over the next, whose optional parameter
        /// would need filling.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            if(items.Count() > 0)
            {
                foreach (var item in items)
                {
                    action(item);
                }
            }
        }

        

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action, Boolean ContinueOnError = false)
        {
            if (items.Count() > 0)
            {
                foreach (var item in items)
                {
                    try
                    {
                        action(item);
                    }
                    catch (Exception e)
                    {
                        // With ContinueOnError, a failing item is skipped silently and the loop
                        // moves on.
                        if (!ContinueOnError)
                        {
                            throw e;
                        }
                    }
                }
            }
        }

        public static void ForEachTry<T>(this IEnumerable<T> items, Action<T> action)
        {
            items.ForEach(action, true);
        }
    }
}

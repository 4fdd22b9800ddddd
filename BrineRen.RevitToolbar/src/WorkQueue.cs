using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar
{
    /// <summary>
    /// Steps that must run one per idle call, so that a command posted in one step has finished
    /// before the next step runs. A step that throws leaves its exception in Exception for the
    /// later steps to check; the queue runs on.
    /// </summary>
    public static class WorkQueue
    {
        private static readonly Queue<Action<IUIApplication>> Steps = new Queue<Action<IUIApplication>>();

        /// <summary>
        /// The exception of the last step that failed; cleared when the queue runs empty or is
        /// cleared.
        /// </summary>
        public static Exception Exception { get; private set; }

        public static int Count
        {
            get { lock (Steps) return Steps.Count; }
        }

        public static void Add(Action<IUIApplication> step)
        {
            lock (Steps) Steps.Enqueue(step);
        }

        public static void Clear()
        {
            lock (Steps) Steps.Clear();
            Exception = null;
        }

        /// <summary>
        /// Runs the next step, if any; called from the host's idle event. Returns whether a step
        /// ran.
        /// </summary>
        public static bool RunNext(IUIApplication uiApp)
        {
            Action<IUIApplication> step;
            lock (Steps)
            {
                if (Steps.Count == 0) return false;
                step = Steps.Dequeue();
            }

            try
            {
                step(uiApp);
            }
            catch (Exception ex)
            {
                Exception = ex;
            }

            if (Count == 0) Exception = null;
            return true;
        }
    }
}

/*
 * Runs an async delegate to completion synchronously: it starts on a thread-pool thread, so its
 * awaits do not need the blocked caller's context, and GetResult rethrows the task's own exception
 * rather than an AggregateException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace genericForm
{
    static class AsyncHelper
    {
        private static readonly TaskFactory _myTaskFactory = new TaskFactory(CancellationToken.None,
                                        TaskCreationOptions.None,
                                        TaskContinuationOptions.None,
                                        TaskScheduler.Default);

        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
           => _myTaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();

        public static void RunSync(Func<Task> func)
            => _myTaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
    }
}

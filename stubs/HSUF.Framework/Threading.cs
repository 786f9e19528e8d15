// Stand-in for the host framework's work commands (HSUF.Wpf.Core.Threading): Execute runs the work
// off the calling thread and hands the result back on the caller's SynchronizationContext, ExecuteSync
// runs both inline; an exception from the work becomes an error result.
using System;
using System.Threading;

namespace HSUF.Wpf.Core.Threading
{
    public interface IWorkCommand<TIn, TOut>
    {
        void Execute(TIn input, Action<WorkResult<TOut>> callback);
        void ExecuteSync(TIn input, Action<WorkResult<TOut>> callback);
    }

    public class WorkCommand<TIn, TOut> : IWorkCommand<TIn, TOut>
    {
        private readonly Func<TIn, TOut> work;

        public WorkCommand(Func<TIn, TOut> work)
        {
            this.work = work;
        }

        public void Execute(TIn input, Action<WorkResult<TOut>> callback)
        {
            var context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                var result = Run(input);
                if (context == null)
                    callback(result);
                else
                    context.Post(r => callback(result), null);
            });
        }

        public void ExecuteSync(TIn input, Action<WorkResult<TOut>> callback)
        {
            callback(Run(input));
        }

        private WorkResult<TOut> Run(TIn input)
        {
            try
            {
                return new WorkResult<TOut> { Result = work(input) };
            }
            catch (Exception e)
            {
                return new WorkResult<TOut> { Exception = e };
            }
        }
    }

    public class WorkResult
    {
        public Exception Exception { get; set; }
        public bool IsError { get { return Exception != null; } }
    }

    public class WorkResult<T> : WorkResult
    {
        public T Result { get; set; }
    }
}

using System;
using System.Threading;

namespace EntFile
{
    /// <summary>
    /// 在窗口线程上调用web服务
    /// </summary>
    static class WebCall
    {
        // Mono: a call made while the window's SynchronizationContext is current now and then never returns
        public static T Run<T>(Func<T> call)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}

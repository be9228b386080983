using Microsoft.AspNetCore.Http;
using System;
using System.Net;
using System.Threading.Tasks;

namespace EzGoalTracker.Middlewares
{
    public class TimeoutMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly TimeSpan _timeout;

        /// <summary>
        /// The timeout comes from the registration call, since RequestDelegate is the only thing
        /// the framework supplies on its own.
        /// </summary>
        public TimeoutMiddleware(RequestDelegate next, TimeSpan timeout)
        {
            _next = next;
            _timeout = timeout;
        }

        public async Task Invoke(HttpContext context)
        {
            using (var cts = new System.Threading.CancellationTokenSource())
            {
                // Linking to RequestAborted ends the delay early when the client disconnects, and
                // then WhenAny returns the cancelled delay task.
                var linkedCts = System.Threading.CancellationTokenSource.CreateLinkedTokenSource(cts.Token, context.RequestAborted);
                var requestAborted = context.RequestAborted;

                try
                {
                    // _next sees the timeout token through RequestAborted, and on timeout the
                    // middleware waits for the downstream work to stop before touching the response.
                    context.RequestAborted = linkedCts.Token;
                    var task = _next(context);
                    var delayTask = Task.Delay(_timeout, linkedCts.Token);

                    var completedTask = await Task.WhenAny(task, delayTask);
                    // A client disconnect also lands here, because the cancelled delay completes
                    // first.
                    if (completedTask == delayTask)
                    {
                        // The status is only set while the response has not started, for
                        // example before downstream code wrote headers.
                        cts.Cancel();
                        try
                        {
                            await task;
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        if (!context.Response.HasStarted && !requestAborted.IsCancellationRequested)
                        {
                            context.Response.StatusCode = (int)HttpStatusCode.RequestTimeout;
                            await context.Response.WriteAsync("Request timed out");
                        }
                    }
                    else
                    {
                        await task;
                    }
                }
                finally
                {
                    // Stops a pending delay once the request finishes first, so its timer does not
                    // linger.
                    linkedCts.Cancel(); // Cancel the token source after the task is done
                    context.RequestAborted = requestAborted;
                }
            }
        }
    }
}

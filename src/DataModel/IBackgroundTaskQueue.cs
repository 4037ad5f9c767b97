/*
 * Contract for a queue of async work delegates that take a CancellationToken. Producers add items,
 * and a consumer awaits DequeueAsync for the next one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public interface IBackgroundTaskQueue
    {
        Task QueueBackgroundWorkItemAsync(Func<CancellationToken, Task> workItem);
        Task<Func<CancellationToken, Task>> DequeueAsync(CancellationToken cancellationToken);
    }
}

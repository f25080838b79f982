/*
 * Implements the host's start/stop contract around one cancellation source. StartAsync runs
 * ExecuteAsync with that source's token, and StopAsync cancels the source and then waits.
 * ExecuteAsync here returns an already finished task, so StartAsync always hands that finished
 * task back.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.Extensions.Hosting;

namespace ZalbeTro.Utils;

public class BackgroundService : IHostedService, IDisposable
{
    private readonly CancellationTokenSource _stoppingCts = new CancellationTokenSource();
    private Task _executingTask;
    
    public Task ExecuteAsync(CancellationToken stoppingToken)
    {
        return Task.CompletedTask;
    }
    
    public virtual Task StartAsync(CancellationToken cancellationToken)
    {
        _executingTask = ExecuteAsync(_stoppingCts.Token);

        if (_executingTask.IsCompleted)
        {
            return _executingTask;
        }
        return Task.CompletedTask;
    }

    public virtual async Task StopAsync(CancellationToken cancellationToken)
    {
        if (_executingTask == null)
        {
            return;
        }
        try
        {
            _stoppingCts.Cancel();
        }
        finally
        {
            // Waits for whichever ends first: the work, or the caller's token cancelling the
            // endless delay. WhenAny completes normally either way, so a cancelled delay ends the
            // wait without throwing.
            await Task.WhenAny(_executingTask, Task.Delay(Timeout.Infinite, cancellationToken));
        }
    }

    public virtual void Dispose()
    {
        // Cancels the shared source but does not dispose it.
        _stoppingCts.Cancel();
    }

    private Timer timer = null;


}

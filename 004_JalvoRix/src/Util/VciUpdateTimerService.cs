/*
 * Runs a single repeating action on the application's dispatcher at a fixed interval. StartTimer
 * does nothing while a timer is running, or if no application dispatcher existed at construction,
 * so changing the interval or action needs StopTimer first. StopTimer detaches the handler and
 * drops the action, so a later start begins fresh.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace JalvoRix.Util
{
    public class VciUpdateTimerService
    {
        private readonly IDispatcher _dispatcher;
        private IDispatcherTimer _timer;
        private Action _tickAction;

        public VciUpdateTimerService()
        {
            _dispatcher = Application.Current?.Dispatcher;
        }

        public void StartTimer(TimeSpan interval, Action work)
        {
            if (_timer != null || _dispatcher == null)
                return;

            _tickAction = work;
            _timer = _dispatcher.CreateTimer();
            _timer.Interval = interval;
            _timer.Tick += OnTick;
            _timer.Start();
        }

        public void StopTimer()
        {
            if (_timer == null)
                return;

            _timer.Stop();
            _timer.Tick -= OnTick;
            _timer = null;
            _tickAction = null;
        }

        private void OnTick(object sender, EventArgs e)
        {
            _tickAction?.Invoke();
        }
    }
}

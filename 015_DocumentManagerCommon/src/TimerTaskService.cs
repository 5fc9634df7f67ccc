/*
 * Runs an ITimerTask once a day on a background thread at the time TimerInfo gives. The thread
 * loops: it waits until the next run time or until StopTask sets the shared StopEvent, then runs
 * the task and catches its errors. The thread is returned unstarted, so the caller must Start it.
 * All threads share one static event, so StopTask stops every thread, and creating a new thread
 * resets the event.
 */
using System;
using System.Threading;

namespace DocumentManagerCommon
{
    /// <summary>
    /// 定时任务的执行时间：TimerType 为 "EveryDay" 时每天 Hour:Minute:Second 执行
    /// </summary>
    public class TimerInfo
    {
        public string TimerType { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public int Second { get; set; }
    }

    /// <summary>
    /// 由 TimerTaskService 定时执行的任务
    /// </summary>
    public interface ITimerTask
    {
        void Run();
    }

    public static class TimerTaskService
    {
        private static readonly ManualResetEvent StopEvent = new ManualResetEvent(false);

        /// <summary>
        /// 创建（未启动的）定时任务线程：每到 timerInfo 给出的时间执行一次 task，直到 StopTask
        /// </summary>
        public static Thread CreateTimerTaskService(TimerInfo timerInfo, ITimerTask task)
        {
            // Clears an earlier stop so the new thread does not exit at once.
            StopEvent.Reset();
            var thread = new Thread(() =>
            {
                while (true)
                {
                    var wait = GetNextRunTime(timerInfo, DateTime.Now) - DateTime.Now;
                    // Covers the clock passing the target between the two reads of Now.
                    if (wait < TimeSpan.Zero)
                    {
                        wait = TimeSpan.Zero;
                    }
                    // True means stop was signalled; a timeout means the run time has come.
                    if (StopEvent.WaitOne(wait))
                    {
                        return;
                    }
                    try
                    {
                        task.Run();
                    }
                    catch (Exception ex)
                    {
                        // A failing task is logged and the loop waits for the next day.
                        Console.WriteLine(ex);
                    }
                }
            });
            // A background thread does not keep the process alive.
            thread.IsBackground = true;
            return thread;
        }

        /// <summary>
        /// 下一次执行的时间（严格晚于 now）
        /// </summary>
        private static DateTime GetNextRunTime(TimerInfo timerInfo, DateTime now)
        {
            // E.g. 02:00:00 requested at 01:00 gives today at 02:00. At 02:00 or later it gives
            // tomorrow at 02:00, because an equal time also rolls over a day.
            var next = now.Date.AddHours(timerInfo.Hour).AddMinutes(timerInfo.Minute).AddSeconds(timerInfo.Second);
            return next > now ? next : next.AddDays(1);
        }

        /// <summary>
        /// 结束定时任务线程
        /// </summary>
        public static void StopTask()
        {
            StopEvent.Set();
        }
    }
}

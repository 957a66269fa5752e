/*
 * Replays a loaded recording either as continuous time or block by block, and reports each
 * position to subscribers through a progress event and a state event. Init loads the recording and
 * must run before any playback or jump, because those members use Recording directly. Play starts
 * PlayAsync, which runs a timed loop on a thread-pool task; each tick advances the position
 * through JumpToTime or JumpToBlock. Both JumpToBlock overloads share one lock, so ticks from that
 * loop and jumps from other callers do not interleave. PlayTime, CurrentBlockNo and State are
 * shared mutable fields that every path writes.
 */
using HMI.Core.ChartData;
using HMI.Core.Services.Measurements;
using LogLibrary;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MeasurementValuesService
{
    public class Player : IPlayer
    {
        #region Fields

        /// <summary>
        /// Length of one tick in recording time, set to one second; playback speed changes how long
        /// a tick waits in real time, not how far it moves.
        /// </summary>
        private readonly TimeSpan fixedTimeStep;
        /// <summary>
        /// Every PlayerSpeed value used here has an entry; the same factor divides the tick delay
        /// and multiplies the manual skip step.
        /// </summary>
        private readonly Dictionary<PlayerSpeed, double> speedToStepMultiplier;
        /// <summary>
        /// Passed through unchanged to IRecording.GetChartData, together with the block number,
        /// whenever a block carries chart parameters.
        /// </summary>
        private readonly Func<string, string, string, IChartData> multiChannelChartDataProvider;
        private readonly ILogger logger;
        private readonly object jumpToBlockLock = new object();
        private event EventHandler<PlayerState> stateChanged;
        private event EventHandler<(DateTimeOffset, int, List<MeasurementData>, Dictionary<string, IChartData>)> progressChanged;
        /// <summary>
        /// Task of the current or last run; Play reads its status to decide whether a call pauses
        /// or starts a new run.
        /// </summary>
        private Task playingTask;
        /// <summary>
        /// A new source is created for each run, so cancelling it affects only the run that was
        /// started with it.
        /// </summary>
        private CancellationTokenSource cancelSource;
        private PlayerSpeed speed;
        private IRecording recording;
        private DateTimeOffset playTime;
        /// <summary>
        /// One-based block position; Init sets it to 0 so that the first DataBlocks tick increments
        /// it to block 1.
        /// </summary>
        private int currentBlockNo;
        private PlayerState state;
        private readonly PlayMode mode;

        #endregion // Fields

        #region Constructor

        /// <summary>
        /// The player starts in PlayFinished, so the first Play call goes through JumpToStart
        /// before playing.
        /// </summary>
        public Player(PlayMode mode, Func<string, string, string, IChartData> multiChannelChartDataProvider, ILogger logger)
        {
            this.mode = mode;
            this.multiChannelChartDataProvider = multiChannelChartDataProvider;
            this.logger = logger;
            this.fixedTimeStep = TimeSpan.FromSeconds(1);
            this.speedToStepMultiplier = new Dictionary<PlayerSpeed, double>
            {
                { PlayerSpeed.VerySlow, 0.25 },
                { PlayerSpeed.Slow, 0.5 },
                { PlayerSpeed.Normal, 1 },
                { PlayerSpeed.Faster, 2 },
                { PlayerSpeed.Fast, 4 },
                { PlayerSpeed.VeryFast, 8 }
            };
            this.speed = PlayerSpeed.Normal;
            this.state = PlayerState.PlayFinished;
        }

        #endregion // Constructor

        #region Events

        /// <summary>
        /// Explicit accessors store handlers in private fields so the class can raise the events
        /// itself.
        /// </summary>
        public event EventHandler<PlayerState> PlayerStateChanged
        {
            add => this.stateChanged += value;
            remove => this.stateChanged -= value;
        }

        /// <summary>
        /// Tuple carries the position time, the block number (-1 for continuous jumps), the
        /// measurement data and chart data by name, which is null when none was built.
        /// </summary>
        public event EventHandler<(DateTimeOffset, int, List<MeasurementData>, Dictionary<string, IChartData>)> PlayerProgressChanged
        {
            add => this.progressChanged += value;
            remove => this.progressChanged -= value;
        }

        #endregion // Events

        #region Properties

        public PlayerSpeed Speed
        {
            get => this.speed;
            set => this.speed = value;
        }

        public IRecording Recording => this.recording;

        public DateTimeOffset PlayTime
        {
            get => this.playTime;
            private set => this.playTime = value;
        }

        public int CurrentBlockNo
        {
            get => this.currentBlockNo;
            private set => this.currentBlockNo = value;
        }

        public PlayerState State
        {
            get => this.state;
            // Raises PlayerStateChanged on every assignment, even when the new value equals the
            // old one.
            private set
            {
                this.state = value;
                this.stateChanged?.Invoke(this, value);
            }
        }

        public PlayMode Mode => this.mode;

        #endregion // Properties

        #region Public methods

        /// <summary>
        /// Play toggles: if a run is still active (not completed, not cancelled) the call cancels
        /// it and returns at once, acting as pause; a finished or failed run is dropped so a new
        /// one can start.
        /// </summary>
        public Task Play()
        {
            if ((this.playingTask != null) && !this.playingTask.IsCanceled)
            {
                if (this.playingTask.IsCompleted)
                {
                    this.playingTask = null;
                }
                else
                {
                    this.cancelSource.Cancel();
                    return Task.CompletedTask;
                }
            }

            // PlayAsync runs synchronously up to its first await, so the jump to start and the
            // switch to Playing happen before Play returns.
            this.cancelSource = new CancellationTokenSource();

            this.playingTask = this.PlayAsync(this.cancelSource.Token);

            return this.playingTask;
        }

        public void Stop(bool reset = false)
        {
            // Stopped is raised first on every call, so listeners always see a stop before any
            // later PlayFinished.
            this.State = PlayerState.Stopped;
            this.cancelSource?.Cancel();

            if (this.Recording is not null)
            {
                // A reset rewinds to the start and block 1 and leaves the state at Stopped, so the
                // next Play continues from there without jumping again.
                if (reset)
                {
                    this.PlayTime = this.Recording.GetStartTime(this.Mode);
                    this.CurrentBlockNo = 1;
                    return;
                }
            }

            // Without reset the state ends as PlayFinished, which makes the next Play restart from
            // the beginning.
            if (!reset)
            {
                this.State = PlayerState.PlayFinished;
            }
        }

        public void JumpToStart()
        {
            switch (this.Mode)
            {
                case PlayMode.Continuous:
                    this.JumpToTime(this.Recording.GetStartTime(this.Mode));
                    break;

                case PlayMode.DataBlocks:
                    this.JumpToFirstBlock();
                    break;

                default:
                    break;
            }

            // JumpToTime may have set PlayFinished when start equals end; the player is still
            // forced to Stopped so it can play.
            if (this.State == PlayerState.PlayFinished)
            {
                this.State = PlayerState.Stopped;
            }
        }

        public void JumpToEnd()
        {
            switch (this.Mode)
            {
                case PlayMode.Continuous:
                    this.JumpToTime(this.Recording.GetEndTime(this.Mode));
                    break;

                case PlayMode.DataBlocks:
                    this.JumpToLastBlock();
                    break;

                default:
                    break;
            }

            // Set unconditionally so the next Play call rewinds to the start instead of doing
            // nothing at the end.
            this.State = PlayerState.PlayFinished;
        }

        public void JumpToTime(DateTimeOffset time)
        {
            var start = this.Recording.GetStartTime(this.Mode);
            var end = this.Recording.GetEndTime(this.Mode);
            // Clamps into the recording range: with start 10:00 and end 10:30, a time of 09:50
            // becomes 10:00 and 10:40 becomes 10:30.
            if (time < start)
            {
                time = start;
            }

            if (time > end)
            {
                time = end;
            }

            if (time == end)
            {
                this.State = PlayerState.PlayFinished;
            }
            else if (this.State == PlayerState.PlayFinished)
            {
                this.State = PlayerState.Stopped;
            }

            // Shows the latest measurement at or before the time, so with keys 10:00 and 10:10 a
            // time of 10:05 shows the 10:00 data; only a time before every key falls back to the
            // first later key.
            var key = this.Recording.Measurements.Keys.LastOrDefault(k => k <= time);
            if (key == default)
            {
                key = this.Recording.Measurements.Keys.FirstOrDefault(k => k > time);
            }

            var measurementDatas = this.Recording.Measurements[key];
            this.progressChanged?.Invoke(this, (time, -1, measurementDatas, null));
            // PlayTime is updated after the event, so handlers that read PlayTime during the event
            // still see the previous position.
            this.PlayTime = time;
        }

        public void JumpToFirstBlock()
        {
            this.JumpToBlock(1);
        }

        private void JumpToLastBlock()
        {
            this.JumpToBlock(this.GetNoOfBlocks());
        }

        public int GetNoOfBlocks()
        {
            // The block count is the larger of the measurement key count and the chart key count,
            // and 0 while no recording is loaded.
            return this.Recording is not null ? Math.Max(this.Recording.Measurements.Keys.Count,
                                                         this.Recording.ChartsDataByTime.Keys.Count)
                                              : 0;
        }

        private bool IsLastBlock(int blockNo)
        {
            return blockNo == this.GetNoOfBlocks();
        }

        /// <summary>
        /// Block numbers are one-based positions in AllDataByTime's key order; for a number outside
        /// 1..count no key matches and the time stays default with no data.
        /// </summary>
        public void JumpToBlock(int blockNo)
        {
            if (this.recording is null)
            {
                return;
            }

            // Shares the lock with the time overload, so a tick from the playback loop and a call
            // from elsewhere cannot update the position at the same time.
            lock (this.jumpToBlockLock)
            {
                DateTimeOffset timeOfBlock = default;
                List<MeasurementData> measurementDatas = null;
                Dictionary<string, IChartData> chartsData = null;

                try
                {
                    // Set before searching, so CurrentBlockNo holds the requested number even when
                    // no block matches or the search throws.
                    this.CurrentBlockNo = blockNo;

                    var index = 0;
                    foreach (var key in this.recording.AllDataByTime.Keys)
                    {
                        if (++index == blockNo)
                        {
                            timeOfBlock = key;
                            this.PlayTime = timeOfBlock;
                            measurementDatas = this.recording.AllDataByTime[key].Item1;
                            var chartDataParameters = this.recording.AllDataByTime[key].Item2;
                            if (chartDataParameters != null)
                            {
                                // Chart data is built only for blocks that carry chart parameters;
                                // otherwise the event carries null charts.
                                chartsData = this.recording.GetChartData(chartDataParameters, (uint)blockNo, this.multiChannelChartDataProvider);
                            }

                            break;
                        }
                    }

                    var endTime = this.recording.GetEndTime(this.Mode);
                    if (timeOfBlock == endTime)
                    {
                        this.State = PlayerState.PlayFinished;
                    }
                    else if (this.State == PlayerState.PlayFinished)
                    {
                        this.State = PlayerState.Stopped;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged and not rethrown; the event below still fires with
                    // whatever data was gathered before the failure.
                    this.logger.Error($"Could not jump to block {DateTimeOffset.Now}, possibly dispose was called: {ex}");
                }

                // The event is skipped only when the number is above the block count; a number of
                // 0 still raises it with default time and null data.
                if (this.CurrentBlockNo <= this.GetNoOfBlocks())
                {
                    this.progressChanged?.Invoke(this, (timeOfBlock, this.CurrentBlockNo, measurementDatas, chartsData));
                }
            }
        }

        public void JumpToBlock(DateTimeOffset time)
        {
            if (this.recording is null)
            {
                return;
            }

            lock (this.jumpToBlockLock)
            {
                try
                {
                    // Picks whichever measurement key is nearer to the time; on a tie (equal
                    // durations) the later key wins. With time 10:05 and keys 10:00 and 10:08 the
                    // 10:00 key is chosen. A time after the last key (no later key) takes the last.
                    var lastKeyInRecording = this.Recording.Measurements.Keys.LastOrDefault(e => e <= time);
                    // Before the first key the earlier key is default, so the distance to it is
                    // huge and the first key wins.
                    var firstKeyInRecording = this.Recording.Measurements.Keys.FirstOrDefault(e => e >= time);
                    var durationToLastKey = time - lastKeyInRecording;
                    var durationToFirstKey = firstKeyInRecording - time;
                    var key = firstKeyInRecording == default || durationToLastKey < durationToFirstKey ? lastKeyInRecording : firstKeyInRecording;
                    // The block number is the key's position in the measurement keys, while the
                    // data comes from AllDataByTime under the same key.
                    this.CurrentBlockNo = this.Recording.Measurements.Keys.ToList().IndexOf(key) + 1;
                    List<MeasurementData> measurementDatas = null;
                    var chartsData = new Dictionary<string, IChartData>();
                    if (this.recording.AllDataByTime[key].Item2 != null)
                    {
                        chartsData = this.recording.GetChartData(this.recording.AllDataByTime[key].Item2, (uint)this.CurrentBlockNo, this.multiChannelChartDataProvider);
                    }
                    
                    measurementDatas = this.recording.AllDataByTime[key].Item1;

                    // Subscribers are notified before State and PlayTime change, so they see the
                    // old values during the event.
                    this.progressChanged?.Invoke(this, (key, this.CurrentBlockNo, measurementDatas, chartsData));

                    var endTime = this.recording.GetEndTime(this.Mode);
                    if (key == endTime)
                    {
                        this.State = PlayerState.PlayFinished;
                    }
                    else if (this.State == PlayerState.PlayFinished)
                    {
                        this.State = PlayerState.Stopped;
                    }
                    this.PlayTime = key;
                }
                catch (Exception ex)
                {
                    this.logger.Error($"Could not jump to block {time}, possibly dispose was called: {ex}");
                }
            }
        }

        public void SkipPlayStep(bool forward)
        {
            DateTimeOffset newTime = default;
            var curPlayTime = this.PlayTime;
            switch (this.Mode)
            {
                case PlayMode.Continuous:
                    {
                        // Continuous skips scale with speed: Fast (4) moves 4 seconds forward or
                        // back, and JumpToTime clamps the result to the recording range.
                        var step = this.GetStepSpeed(this.Speed, forward);
                        newTime = curPlayTime.Add(step);
                        this.JumpToTime(newTime);
                        break;
                    }

                case PlayMode.DataBlocks:
                    {
                        // Clamps to 1..count: backward from block 1 stays on 1, and forward from
                        // the last block stays on it.
                        var newBlockNo = forward ? Math.Min(this.CurrentBlockNo + 1, this.GetNoOfBlocks())
                                                 : Math.Max(1, this.CurrentBlockNo - 1);
                        this.JumpToBlock(newBlockNo);
                        // Reassigned after the jump so the clamped number stands even if
                        // JumpToBlock returned early without a recording.
                        this.CurrentBlockNo = newBlockNo;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Releases the recording's data and its reader and writer but keeps the reference, so Init
        /// has to run again before replaying.
        /// </summary>
        public void Clear()
        {
            if (this.recording is null)
            {
                return;
            }

            this.recording.ClearData();

            this.recording.CloseReader();

            this.recording.CloseWriter();
        }

        #endregion // Public methods

        #region Private methods

        /// <summary>
        /// Real-time delay per tick: 1000 ms divided by the factor, so VeryFast (8) waits 125 ms
        /// and VerySlow (0.25) waits 4000 ms.
        /// </summary>
        private TimeSpan GetFixedIntervalTime(PlayerSpeed speed)
        {
            this.speedToStepMultiplier.TryGetValue(speed, out var multiplier);
            return TimeSpan.FromMilliseconds(this.fixedTimeStep.TotalMilliseconds / multiplier);
        }

        /// <summary>
        /// Manual step length: 1000 ms times the factor, negated for a backward step.
        /// </summary>
        private TimeSpan GetStepSpeed(PlayerSpeed speed, bool forward)
        {
            var result = this.speedToStepMultiplier.TryGetValue(speed, out var multiplier);
            var timePassed = TimeSpan.FromMilliseconds(this.fixedTimeStep.TotalMilliseconds * multiplier);
            return forward ? timePassed : timePassed.Negate();
        }

        private async Task PlayAsync(CancellationToken token)
        {
            // A finished run restarts from the beginning; JumpToStart also moves the state back to
            // Stopped.
            if (this.State == PlayerState.PlayFinished)
            {
                this.JumpToStart();
            }

            this.State = PlayerState.Playing;

            // The thread-pool task receives the same token, so a run cancelled before the task
            // starts completes as cancelled, and that is what Play's IsCanceled check sees.
            await Task.Run(async () =>
            {
                var end = this.Recording.GetEndTime(this.Mode);

                while ((this.PlayTime < end) && !token.IsCancellationRequested)
                {
                    // Checked before the delay so a pause does not wait out a full tick.
                    if (this.cancelSource.IsCancellationRequested)
                    {
                        this.State = PlayerState.Stopped;
                        return;
                    }

                    if (this.Mode == PlayMode.DataBlocks)
                    {
                        // Incremented before the delay; the cancel path below undoes it so
                        // CurrentBlockNo still names the last block shown.
                        this.CurrentBlockNo++;
                    }

                    var start = DateTime.Now;
                    this.logger.Debug($"start {start}");

                    await Task.Delay(this.GetFixedIntervalTime(this.Speed));
                    
                    var finish = DateTime.Now;
                    this.logger.Debug($"finish {(finish - start).TotalSeconds} {finish}");

                    // Checked again after the delay, because a pause during the wait must not
                    // advance the position.
                    if (this.cancelSource.IsCancellationRequested)
                    {
                        this.State = PlayerState.Stopped;
                        if (this.Mode == PlayMode.DataBlocks)
                        {
                            this.CurrentBlockNo--;
                        }

                        return;
                    }

                    switch (this.Mode)
                    {
                        case PlayMode.Continuous:
                        {
                            // Each tick moves exactly one second of recording time whatever the
                            // speed; at Fast that second passes every 250 ms.
                            var newTime = this.PlayTime + this.fixedTimeStep;
                            this.JumpToTime(newTime);
                            break;
                        }

                        case PlayMode.DataBlocks:
                        {
                            this.JumpToBlock(this.CurrentBlockNo);
                            // After the last block PlayTime is forced to the end time, which ends
                            // the loop even if the last block's key lies before that end.
                            if (this.IsLastBlock(this.CurrentBlockNo))
                            {
                                this.PlayTime = end;
                            }

                            break;
                        }

                        default:
                            break;
                    }
                }

                // Reached when the end is hit or the token stops the loop; Stop without reset
                // leaves the state at PlayFinished.
                this.Stop();
            }, this.cancelSource.Token);
        }

        #endregion // Private methods

        #region Public methods

        /// <summary>
        /// Loads the whole recording up front, so every jump works on data in memory; the position
        /// starts at the recording's start time, before its first block.
        /// </summary>
        public void Init(IRecording value)
        {
            // The reader is opened and all data loaded before the position is set, because
            // GetStartTime is read from the loaded recording.
            this.recording = value;
            this.recording.InitReader();
            this.recording.LoadAll();
            this.PlayTime = this.recording.GetStartTime(this.Mode);
            this.CurrentBlockNo = 0;
        }

        #endregion // Public methods
    }
}

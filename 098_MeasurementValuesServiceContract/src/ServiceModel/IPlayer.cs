/*
 * Plays back a recording. Init supplies the IRecording, Play and Stop control playback, the jump
 * and skip methods move the play time or the current block, and Speed sets the pace. Listeners
 * follow playback through PlayerStateChanged and PlayerProgressChanged. The progress tuple carries
 * the play time, an int, the measurements at that point and chart data keyed by string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using HMI.Core.Services.Measurements;
using HMI.Core.ChartData;

namespace MeasurementValuesService.Contract.ServiceModel
{
  public interface IPlayer
  {
    PlayMode Mode { get; }

    PlayerSpeed Speed { get; set; }

    PlayerState State { get; }

    IRecording Recording { get; }

    DateTimeOffset PlayTime { get; }

    int CurrentBlockNo { get; }

    Task Play();

    void Stop(bool reset);

    void SkipPlayStep(bool forward);

    void JumpToTime(DateTimeOffset time);

    void JumpToBlock(int blockNo);

    void JumpToBlock(DateTimeOffset time);

    void JumpToEnd();

    void JumpToStart();

    int GetNoOfBlocks();

    void Clear();

    void Init(IRecording value);

    event EventHandler<PlayerState> PlayerStateChanged;

    event EventHandler<(DateTimeOffset, int, List<MeasurementData>, Dictionary<string, IChartData>)> PlayerProgressChanged;
  }

  public enum PlayerSpeed
  {
    VerySlow,
    Slow,
    Normal,
    Faster,
    Fast,
    VeryFast
  }

  public enum PlayerState
  {
    Playing,
    Stopped,
    PlayFinished
  }
}

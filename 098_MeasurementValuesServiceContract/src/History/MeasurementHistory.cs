/*
 * Keeps a rolling, in-memory history of measurement samples per measurement id and hands out
 * time-ordered copies of it. Add inserts each sample at the front of that id's linked list, so the
 * front holds the newest entry and the back the oldest, and trims from the back by comparing
 * timestamps against HistorySize. GetHistoryData copies one id's entries sorted oldest first and
 * pairs them with StartTime. One lock object guards the dictionary and StartTime across Add, both
 * Clear overloads and GetHistoryData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core.Services.Measurements;

namespace MeasurementValuesService.Contract.History
{
    internal class HistoryData : IHistoryData
    {
        public DateTimeOffset StartTime { get; set; }

        public IEnumerable<IHistoryEntry> Entries { get; set; }
    }

    internal class HistoryEntry : IHistoryEntry
    {
        public string MeasurementId { get; set; }

        public double Value { get; set; }

        public string Unit { get; set; }

        public string DisplayValue { get; set; }

        public DateTimeOffset TimeStamp { get; set; }

        public QualityStatus Quality { get; set; }

        public LimitationStatus Limitation { get; set; }
        = LimitationStatus.NotLimited;
    }

    public class MeasurementHistory : IMeasurementHistory
    {
        /// <summary>
        /// Shared by every method that reads or changes the dictionary or StartTime.
        /// </summary>
        private readonly object _measurementHistoryLock = new object();
        /// <summary>
        /// Keyed by measurement id; each list is ordered newest first because Add uses AddFirst.
        /// </summary>
        private readonly Dictionary<string, LinkedList<HistoryEntry>> _measurementHistories = new Dictionary<string, LinkedList<HistoryEntry>>();

        private const int DefaultHistorySize = 60;
        /// <summary>
        /// The constant counts minutes, so the default window is 60 minutes.
        /// </summary>
        private TimeSpan _historySize = TimeSpan.FromMinutes(DefaultHistorySize);

        public TimeSpan HistorySize
        {
            get => _historySize;
            set => _historySize = value;
        }

        private DateTimeOffset _startTime = DateTimeOffset.Now;

        public DateTimeOffset StartTime
        {
            get => _startTime;
            private set => _startTime = value;
        }

        /// <summary>
        /// Restarts the history as a whole: StartTime moves to now and every id's list is dropped.
        /// </summary>
        public void Clear()
        {
            lock (_measurementHistoryLock)
            {
                StartTime = DateTimeOffset.Now;
                _measurementHistories.Clear();
            }
        }

        public void Clear(string measurementId)
        {
            lock (_measurementHistoryLock)
            {
                _measurementHistories.Remove(measurementId);
            }
        }

        public void Add(MeasurementData measurement)
        {
            // Comparing with true means only an explicit true discards the old entries, so the
            // id's history restarts with this sample; false or null keeps them.
            if (measurement.MetaInfoChanged == true)
                Clear(measurement.Id);

            lock (_measurementHistoryLock)
            {
                if (!_measurementHistories.TryGetValue(measurement.Id, out var history))
                {
                    history = new LinkedList<HistoryEntry>();
                    _measurementHistories[measurement.Id] = history;
                }

                // The back of the list is the oldest entry. For an empty list, the sample's own
                // timestamp is used, which makes the difference zero.
                var previousTime = history.Any() ? history.Last.Value.TimeStamp : measurement.TimeStamp;
                var timeDif = measurement.TimeStamp - previousTime;

                // Example with the 60 minute window: oldest entry at 10:00, new sample at 11:05,
                // difference 65 minutes, so the single oldest entry is removed before the insert.
                if (timeDif > HistorySize)
                {
                    history.RemoveLast();
                }

                if (_measurementHistories.Count == 0)
                {
                    StartTime = measurement.TimeStamp;
                }

                var entry = new HistoryEntry
                {
                    MeasurementId = measurement.Id,
                    TimeStamp = measurement.TimeStamp,
                    Value = measurement.Value.Value,
                    Unit = measurement.Value.Unit,
                    Quality = measurement.Quality,
                    Limitation = measurement.Limitation
                };

                // Putting the sample at the front keeps the back as the oldest entry for the next
                // trim check.
                history.AddFirst(entry);
            }
        }

        /// <summary>
        /// Sorting by timestamp inside the lock yields a new list, so later Add calls do not change
        /// the caller's Entries.
        /// </summary>
        public IHistoryData GetHistoryData(string measurementId)
        {
            lock(_measurementHistoryLock)
            {
                if (_measurementHistories.TryGetValue(measurementId, out var history))
                {
                    var data = new HistoryData
                    {
                        StartTime = StartTime,
                        Entries = history.OrderBy(h => h.TimeStamp).ToList()
                    };

                    return data;
                }
            }

            // An unknown id yields an empty entry sequence with the current StartTime rather than
            // null.
            return new HistoryData
            {
                StartTime = StartTime,
                Entries = Enumerable.Empty<IHistoryEntry>()
            };
        }
    }
}

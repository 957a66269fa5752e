/*
 * Holds one group's events in a dictionary keyed by event Id, together with a communication mask
 * that hides events whose condition mask shares no bit with it. Lookups, lists, and the raised,
 * enabled and checked setters all apply that filter by default, and GetEvent can add a fallback
 * event for an unknown Id. UpdateCommunicationMask replaces the mask and recomputes whether any
 * event passes it. Groups sort by descending Id.
 */
using System;
using System.Collections.Generic;
using TextResources;
using TextResources.ResourceManager;

namespace NE107.Lib.Payload.Components
{
  [Serializable]
  public class EventGroup : Entry, IComparable
  {
    /// <summary>
    /// Starts at 0xFF, so every event with a non-zero condition mask passes until
    /// UpdateCommunicationMask runs.
    /// </summary>
    private int communicationMask = 0xFF;
    /// <summary>
    /// Keyed by Event.Id, so adding an event with an existing Id replaces the older one.
    /// </summary>
    private readonly Dictionary<ulong, Event> events;

    public EventGroup(TextResources.ITextResource label,
      TextResources.ITextResource description,
      TextResources.ITextResource measures,
      ulong groupId
      ) : base(label, description, measures)
    {
      Id = groupId;
      events = new Dictionary<ulong, Event>();
    }

    #region EventGroup
    public const int MaxNumberOfGroups = Limits.CountGroup;

    public const int MaxNumberOfEvents = Limits.CountEvent;

    public static TextResources.ITextResource DescriptionFallback { get; set; }

    public static TextResources.ITextResource LabelFallback { get; set; }

    public bool IsFallbackGroup { get; set; }

    public ulong CategoryMask { get; set; }

    public byte ExternalGroupNumber { get; set; }

    public ulong Id { get; private set; }

    public bool MappingFixed { get; set; }

    /// <summary>
    /// LabelFallback and DescriptionFallback must be set beforehand. The group number is the one
    /// format argument, measures stay null, and the mapping is marked fixed.
    /// </summary>
    public static EventGroup CreateFallbackGroup(int groupID)
    {
      ITextResource label = LabelFallback.Format(new string[] { groupID.ToString() });
      ITextResource description = DescriptionFallback.Format(new string[] { groupID.ToString() });
      return new EventGroup(label, description, null, (ulong)groupID)
      {
        IsFallbackGroup = true,
        MappingFixed = true
      };
    }

    /// <summary>
    /// Add the newly received Event with all information to the group
    /// </summary>
    public bool AddEvent(Event givenEvent)
    {
      if (givenEvent == null)
        return false;

      this.events[givenEvent.Id] = givenEvent;
      return true;
    }

    public List<Event> GetAllEvents(bool skipFiltredEvents = true, bool sortEventsFromHighToLowBitNumber = false)
    {
      List<Event> returnValues = new List<Event>();
      foreach (var eEvent in events.Values)
      {
        if (eEvent != null)
        {
          // Dictionary order is not defined, so callers that need a stable order pass true for
          // sorting, which uses Event's descending-Id comparison.
          if (skipFiltredEvents == false || ((skipFiltredEvents == true) && (eEvent.IsEventFilteredOut(communicationMask) == false)))
            returnValues.Add(eEvent);
        }
      }

      if (sortEventsFromHighToLowBitNumber)
        returnValues.Sort();

      return returnValues;
    }

    public Event GetEvent(ulong a_eventID, bool createIfDoesntExist = false, bool skipFiltredEvents = true)
    {
      events.TryGetValue(a_eventID, out Event eEvent);

      // A stored event hidden by the mask returns null here, before the create step, so it is
      // never replaced by a fallback.
      if ((skipFiltredEvents) && (eEvent != null) && (eEvent.IsEventFilteredOut(communicationMask)))
        return null;

      if ((eEvent == null) && createIfDoesntExist)
      {
        // The fallback's condition mask is the current communication mask cut to a byte, so it
        // passes that mask unless the mask is 0; for example, mask 0x14 gives ConditionMask 0x14.
        eEvent = Event.CreateFallbackEvent((int)a_eventID, communicationMask);
        this.AddEvent(eEvent);
      }

      return eEvent;
    }

    /// <summary>
    /// Returns Raised Events only
    /// </summary>
    public List<Event> GetRaisedEvents(bool skipFiltredEvents = true, bool sortEventsFromHighToLowBitNumber = false)
    {
      List<Event> returnValues = new List<Event>();
      foreach (Event eEvent in events.Values)
      {
        if (eEvent != null)
        {
          // Raised already includes Enabled, so disabled events never appear here.
          if (eEvent.Raised)
          {
            if (skipFiltredEvents == false || ((skipFiltredEvents == true) && (eEvent.IsEventFilteredOut(communicationMask) == false)))
              returnValues.Add(eEvent);
          }
        }
      }

      if (sortEventsFromHighToLowBitNumber)
        returnValues.Sort();

      return returnValues;
    }

    public void SetEventRaised(int eventIndex, bool raised, bool createIfDoesntExist = false)
    {
      // Filtered-out events are left unchanged; with createIfDoesntExist, a missing event is first
      // added as a fallback and then set.
      var eEvent = GetEvent((ulong)eventIndex, createIfDoesntExist, true);
      if (eEvent != null)
        eEvent.Raised = raised;
    }

    public void SetEventEnabled(int eventIndex, bool enabled, bool createIfDoesntExist = false)
    {
      var eEvent = GetEvent((ulong)eventIndex, createIfDoesntExist, true);
      if (eEvent != null)
        eEvent.Enabled = enabled;
    }

    public void SetEventChecked(int eventIndex, bool isChecked)
    {
      // Never creates an event, so unknown or filtered-out ids are ignored.
      var eEvent = GetEvent((ulong)eventIndex, false, true);
      if (eEvent != null)
        eEvent.IsChecked = isChecked;
    }

    /// <summary>
    /// Set the communication mask and update whether the Group is empty
    /// </summary>
    public void UpdateCommunicationMask(int mask)
    {
      // IsGroupEmpty changes only here. Events added later through AddEvent or GetEvent do not
      // affect it until the next call, and before any call it reads false.
      communicationMask = mask;

      foreach (var eEvent in events.Values)
      {
        if ((eEvent != null) && (!eEvent.IsEventFilteredOut(mask)))
        {
          IsGroupEmpty = false;
          return;
        }
      }

      IsGroupEmpty = true;
    }

    public bool IsGroupEmpty { get; private set; }

    #endregion

    #region IComparable implementation

    /// <summary>
    /// Higher Ids sort first, and a non-EventGroup argument throws InvalidCastException.
    /// </summary>
    int IComparable.CompareTo(object obj)
    {
      EventGroup highEventGroup = (EventGroup)obj;
      if (Id < highEventGroup.Id)
        return 1;

      if (Id > highEventGroup.Id)
        return -1;

      else
        return 0;
    }

    #endregion
  }
}

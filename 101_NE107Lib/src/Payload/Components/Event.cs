/*
 * Represents one diagnostic event with its texts, numeric Id, condition mask, and raised, enabled
 * and checked flags. The condition mask decides whether a communication mask filters the event
 * out, and sorting orders events by descending Id. Fallback events get texts formatted from static
 * resources shared by all events.
 */
using System;
using TextResources;
using TextResources.ResourceManager;

namespace NE107.Lib.Payload.Components
{
  [Serializable]
  public class Event : Entry, IComparable
  {
    private bool raised;

    public Event(
      TextResources.ITextResource label,
      TextResources.ITextResource description,
      TextResources.ITextResource measures,
      int descriptionTextId,
      ulong id,
      byte conditionMask
      ) : base(label, description, measures)
    {
      Id = id;
      raised = false;
      Enabled = true;
      DescriptionTextId = descriptionTextId;
      ConditionMask = conditionMask;
    }

    //Event
    public static TextResources.ITextResource DescriptionFallback { get; set; }

    public static TextResources.ITextResource LabelFallback { get; set; }

    public static TextResources.ITextResource MeasureFallback { get; set; }

    public bool IsFallbackEvent { get; set; }

    public ulong Id { get; private set; }

    /// <summary>
    /// The getter ANDs with Enabled, so disabling an event hides its raised state without clearing
    /// it, and re-enabling shows it again.
    /// </summary>
    public bool Raised
    {
      get
      {
        return (raised && Enabled);
      }
      set
      {
        this.raised = value;
      }
    }

    public bool Enabled { get; set; }

    public int DescriptionTextId { get; private set; }

    public bool IsChecked { get; set; }

    public byte ExtendedParameterIndex { get; set; }

    public byte ExtendedBitIndex { get; set; }

    public byte ConditionMask { get; set; }

    /// <summary>
    /// LabelFallback and DescriptionFallback must be set first; both are formatted with the id as
    /// their one argument, and DescriptionTextId is -1.
    /// </summary>
    public static Event CreateFallbackEvent(int id, int condMask)
    {
      ITextResource label = LabelFallback.Format(new string[] { id.ToString() });
      ITextResource description = DescriptionFallback.Format(new string[] { id.ToString() });
      return new Event(label, description, MeasureFallback, -1, (ulong)id, (byte)condMask) { IsFallbackEvent = true };
    }

    /// <summary>
    /// Returns true when no mask bit overlaps ConditionMask: ConditionMask 0x04 is kept by mask
    /// 0xFF but filtered out by 0x10.
    /// </summary>
    public bool IsEventFilteredOut(int mask)
    {
      return (mask & ConditionMask) == 0;
    }

    /// <summary>
    /// Higher Ids sort first, and a non-Event argument throws InvalidCastException.
    /// </summary>
    int IComparable.CompareTo(object obj)
    {
      Event highEvent = (Event)obj;
      if (Id < highEvent.Id)
        return 1;

      if (Id > highEvent.Id)
        return -1;
      else
        return 0;
    }
  }
}

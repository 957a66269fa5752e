using System.Collections.Generic;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using TextResources;

namespace ImportExport.Service.Contract.PageContracts
{
  /// <summary>
  /// Page contract for the summary page.
  /// </summary>
  public class SummaryPageContract : PageContractWithArguments
  {
    private const string SummaryPageContractId = "4";

    /// <summary>
    /// Gets or sets the file name item.
    /// </summary>
    /// <value>
    /// The file name item.
    /// </value>
    public SummaryItem FileNameItem { get; set; }

    /// <summary>
    /// Gets or sets the file identification item.
    /// </summary>
    /// <value>
    /// The file identification item.
    /// </value>
    public SummaryItem FileIdentificationItem { get; set; }

    /// <summary>
    /// Gets or sets the firmware version item.
    /// </summary>
    /// <value>
    /// The firmware version item.
    /// </value>
    public SummaryItem FirmwareVersionItem { get; set; }

    /// <summary>
    /// Gets or sets the serial number item.
    /// </summary>
    /// <value>
    /// The serial number item.
    /// </value>
    public SummaryItem SerialNumberItem { get; set; }

    /// <summary>
    /// Gets or sets the device description item.
    /// </summary>
    /// <value>
    /// The device description item.
    /// </value>
    public SummaryItem DeviceDescriptionItem { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="SummaryPageContract"/> class.
    /// </summary>
    public SummaryPageContract()
      : base(null, null, nameof(ResourceKeys.SummaryTitle), null, null, PageType.Summary, false)
    {
    }

    /// <see cref="PageContract.ValidateData" />
    public override void ValidateData()
    {
      base.ValidateData();
      // Set after the base call, so the summary page is always valid; it only shows values and has
      // no input of its own to check.
      IsDataValid = true;
    }

    /// <summary>
    /// Gets the summary items of this page.
    /// </summary>
    public override IEnumerable<SummaryItem> GetSummaryItems()
    {
      // Each call builds a new list in a fixed order: file name, file identification, firmware
      // version, serial number, device description. Any item that was never set still appears in
      // the list as null, so the list always has exactly five entries.
      return new List<SummaryItem>
      {
        FileNameItem,
        FileIdentificationItem,
        FirmwareVersionItem,
        SerialNumberItem,
        DeviceDescriptionItem
      };
    }
  }
}

/*
 * Writes a GdcConverter's NE107 device status into a result collector. It fails early if the
 * converter has no status info or if ReadNE107Status reports a read failure. Otherwise it walks
 * the raised categories, then the raised groups in each category, then the raised events in each
 * group. For each event it adds a sub-result labelled "group: event" with the category label and a
 * status derived from the category mask. Each Failed event also adds a required action.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NE107.Lib.Payload.Components;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;
using TextResources;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    internal class NE107Device
    {
        public async Task CheckNE107DeviceStatus(GdcConverter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            if (converter.NE107StatusInfo == null)
            {
                result.AddSubResult(converter.Environment.Translations.CheckDeviceStatus, converter.Environment.Translations.NE107StatusInfo_NotInitialized, TestStatus.Failed);
                return;
            }

            bool isStatusRead = await converter.ReadNE107Status(deviceCommunicator);
            if (!isStatusRead)
            {
                result.AddSubResult(converter.Environment.Translations.CheckDeviceStatus, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            foreach (Category category in converter.NE107StatusInfo.GetRaisedCategories(true))
            {
                TestStatus status = FromStatusCategory(category);
                List<EventGroup> groups = converter.NE107StatusInfo.GetRaisedGroups(category.Id, true);
                foreach (EventGroup group in groups)
                {
                    List<Event> events = converter.NE107StatusInfo.GetRaisedEvents(group.Id, true);
                    foreach (Event @event in events)
                    {
                        result.AddSubResult((group.Label.Value + ": " + @event.Label.Value).ToTextResource(), category.Label, status);
                        if (status == TestStatus.Failed)
                        {
                            result.AddRequiredAction((converter.Environment.Translations.DeviceStatusReportsError.Value + " " + group.Label.Value + ": " + @event.Label.Value).ToTextResource());
                        }
                    }
                }
            }

            // This Passed line is added whenever the status was read successfully, including when
            // individual events above were reported as Failed.
            result.AddSubResult(converter.Environment.Translations.CheckDeviceStatus, TestStatus.Passed);
        }

        /// <summary>
        /// Only the low byte of the category mask is compared. 0x80 (DEVICE_ERROR) gives Failed and
        /// 1 (INFORMATION) gives Remark. Any other value, listed or not, gives Warning; for
        /// example, 0x20 gives Warning, and so does 0x00.
        /// </summary>
        public static TestStatus FromStatusCategory(Category statusCategory)
        {
            switch ((byte)statusCategory.Mask)
            {
                case DeviceStatusDefinition.Category.DEVICE_ERROR:
                    return TestStatus.Failed;
                case DeviceStatusDefinition.Category.INFORMATION:
                    return TestStatus.Remark;
                case DeviceStatusDefinition.Category.MAINTENANCE_REQUIRED:
                case DeviceStatusDefinition.Category.CHECK_IN_PROGRESS:
                case DeviceStatusDefinition.Category.OUT_OF_SPEC:
                default:
                    return TestStatus.Warning;
            }
        }
    }
}

/*
 * Reports which self-test levels are available by checking for panel folders under PanelTestPath,
 * and passes device identification and test-runner creation straight through to TestEnvironment.
 * GetSupportedLevels builds one entry per self-test type found for each present panel folder,
 * pairing it with a point text and a hint text. The other two methods add no logic of their own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Utils;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.Runtime.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.TestFramework;
using OpticheckDiagnosis.TestFramework.TestFramework.ProjectorImage;
using OpticheckDiagnosisService.Contract.Common;
using OpticheckDiagnosisService.Contract.ServiceModel;
using Realms;
using Realms.Exceptions;
using TextResources;
using Device = DeviceMetaInfo.ApStandard.Setting.Device;
using DeviceTypeEnum = HMI.Base.DeviceTypeEnum;

namespace OpticheckDiagnosisService
{
    /// <summary>
    /// [OpticheckDiagnosisService Service]
    /// </summary>
    internal partial class DiagnosisServiceHost
        : HMI.Core.Services.Service<IOpticheckDiagnosisServiceContract>, IOpticheckDiagnosisService
    {
        /// <summary>
        /// [Get Supported Self-Test Levels]
        /// Get Supported Self-Test Levels
        /// </summary>
        public IEnumerable<(TestLevel Level, ITextResource PointText, ITextResource HintText)> GetSupportedLevels()
        {
            // No separator is inserted, so PanelTestPath must end with one for these to name
            // folders inside it.
            string essentialLightPath = $"{PanelTestPath}{Device.Set(DeviceTypeEnum.EssentialLight).Name}";
            string eyeTestPath = $"{PanelTestPath}{Device.Set(DeviceTypeEnum.EyeTest).Name}";
            string machineVisionPath = $"{PanelTestPath}{Device.Set(DeviceTypeEnum.MachineVision).Name}";
            string samplerPath = $"{PanelTestPath}{Device.Set(DeviceTypeEnum.Sampler).Name}";

            // A missing folder is only logged here and does not stop the method. The loop below
            // does its own existence checks.
            if (!Directory.Exists(essentialLightPath))
            {
                Logger.Error("Panel directory does not exist for Essential Light");
            }

            if (!Directory.Exists(eyeTestPath))
            {
                Logger.Error("Panel directory does not exist for Eye Test");
            }

            if (!Directory.Exists(machineVisionPath))
            {
                Logger.Error("Panel directory does not exist for Machine Vision");
            }

            if (!Directory.Exists(samplerPath))
            {
                Logger.Error("Panel directory does not exist for Sampler");
            }

            var xSupportedLevels = new List<(TestLevel level, ITextResource Point, ITextResource Hint)>();

            // If PanelTestPath itself is missing, the method returns an empty sequence.
            if (Directory.Exists(PanelTestPath))
            {
                // These arrays are parallel and indexed by i. Adding a panel means extending every
                // array at the same position.
                var xPanelNames = new string[] { "Essential_Light", "Eye_Test", "Machine_Vision", "Projector_Sampler" };
                var xPanelLevels = new TestLevel[] { TestLevel.EssentialLight, TestLevel.EyeTest, TestLevel.MachineVision, TestLevel.Sampler };
                ITextResource[] xPointTexts = { new XLight_Text(), new XLight_Text(), new XLight_Text(), new XLight_Text() };
                ITextResource[] xHintTexts = { new XLight_Text(), new XLight_Text(), new XLight_Text(), new XLight_Text() };
                for (int i = 0; i < xPanelNames.Length; i++)
                {
                    if (Directory.Exists(PanelTestPath + xPanelNames[i]))
                    {
                        // Each self-test type adds one entry. The entry takes the type's own
                        // Level, not xPanelLevels[i], so a panel can add several entries.
                        foreach (var xSelfTestType in TestEnvironment.GetSelfTestTypes(xPanelLevels[i], DeviceTypeEnum.Sampler))
                        {
                            // The hint depends on both the level and the panel index i, so
                            // reordering the arrays changes which hint each level gets.
                            ITextResource xHintText = GetTestIntruction(xPanelLevels[i], i);

                            xSupportedLevels.Add((xSelfTestType.Level, xPointTexts[i], xHintText));
                        }
                    }
                }
            }

            // OrderBy is stable, so entries with equal DeviceType keep the panel order used above.
            // The ordering runs lazily when the caller enumerates the result.
            return xSupportedLevels.OrderBy(a => a.level.DeviceType);
        }

        /// <summary>
        /// [IdentifyDeviceAsync]
        /// Identify the Device Type
        /// </summary>
        public async Task<(OperationResult Result, IDeviceIdentity Device)> IdentifyDeviceAsync(CancellationToken token)
        {

            (OperationResult Result, IDeviceIdentity Device) xTuple = await TestEnvironment.IdentifyDeviceAsync(token);
                   
            // The tuple from TestEnvironment is returned unchanged, including a failed
            // OperationResult.
            return xTuple;        
        }

        /// <summary>
        /// [CreateTestRunner]
        /// create the Test runner based on the selected LED client
        /// </summary>
        /// <param name="level">selected LED client</param>
        /// <param name="userInteraction">user interaction</param>
        /// <param name="token">CancellationToken </param>
        public Task<(OperationResult Result, ITestRunner Runner)> CreateTestRunner(TestLevel level, IUserInteraction userInteraction, CancellationToken token)
        {
            // The task is returned without awaiting, so any fault or cancellation reaches the
            // caller only through that task.
            return TestEnvironment.CreateTestRunnerAsync(level, userInteraction, token);
        }
    }
}

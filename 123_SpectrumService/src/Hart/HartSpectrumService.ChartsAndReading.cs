/*
 * Reads HART spectra from the device or loads them from a spectrum file, and turns either result
 * into chart data. ReadSpectrums builds a processed request from two supported actions.
 * StartMeasurementProcess sends a spectrum request built from the configuration contracts, then
 * restarts the StartMeasuring sub-process. StartMeasuring polls the processing status and charts
 * Contract.EmptySpectrumContract once the device reports a finished measurement. LoadSpectrums
 * copies the first spectrum of a file into that same contract property before charting it, so both
 * paths end in CreateChartData with the contract's spectrum data set.
 */
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.Utils.ErrorDatabase;

namespace Spectrum.Service.Hart
{
    using API;
    using HMI.Core.ChartData;
    using Contracts.Messages;
    using LevelImportExport.Entities.Common;
    using LevelImportExport.Entities.Specific;
    using Level.Spectrum;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;
    using Spectrum.Service;
    using Spectrum.Service.GDC;
    using Spectrum.Service.GDC.Factories;
    using Spectrum.Service.Contracts;
    using Spectrum.Service.Factories.Proto;
    using Spectrum.Service.Hart.Contracts;
    using Spectrum.Service.Hart.Factories.Contracts.Device;
    using Spectrum.Service.Hart.Factories.Device;
    using Spectrum.Service.Hart.Proto;
    using Spectrum.Service.Hart.Proto.Device;
    using Spectrum.Service.Hart.Proto.Interaction;
    using Spectrum.Service.Hart.SpectrumDetails;
    using Spectrum.Service.Protocol;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        /// <summary>
        /// The list comes straight from the contract, so what the service offers is whatever the
        /// contract reports.
        /// </summary>
        public override IEnumerable<ISpectrumAction> GetSupportedActions()
        {
            return Contract.GetSupportedActions();
        }

        protected override async Task<OperationResult<SpectrumActionResult>> InternalExecuteSpectrumAction(
            ISpectrumAction action,
            SpectrumOperationStatus status = null,
            IUserInteraction userInteraction = null)
        {
            // ImportAll is the only action type handled here; any other type yields a failed
            // result with ServiceErrorIds.ActionNotSupported.
            switch (action.ActionType)
            {
                case SpectrumActionType.ImportAll:
                    // The action is cast to SpectrumInformation, so an ImportAll action of another
                    // type throws InvalidCastException. The IChartData result of LoadSpectrums is
                    // then cast to the SpectrumActionResult result type.
                    return (OperationResult<SpectrumActionResult>)await LoadSpectrums((SpectrumInformation)action);
                default:
                    return ResultFactory.CreateFailedResult<SpectrumActionResult>((int)ServiceErrorIds.ActionNotSupported, "Action not supported");
            }
        }

        /// <summary>
        /// The device status check runs before the read. Only the cancellation token is passed on
        /// to ReadSpectrums, with no status or user interaction.
        /// </summary>
        public override async Task<OperationResult<IChartData>> GetChartData(string currentMeasurementId, CancellationToken ct = default(CancellationToken))
        {
            await CheckDeviceStatusAsync();

            var result = await ReadSpectrums(cancelToken: ct);

            return result;
        }

        /// <summary>
        /// The chart serializer is this service itself, so the cast throws at runtime if the class
        /// does not implement ISpectrumChartSerializer.
        /// </summary>
        private IChartData CreateChartData(SpectrumDataSet results)
        {
            DeviceChartFactory messageCreator = new DeviceChartFactory(Logger, ResolvedTexts, UnitLibraryService, Contract, results);

            return new SpectrumChartData(ProviderID, messageCreator) { Serializer = (ISpectrumChartSerializer)this };
        }

        /// <summary>
        /// The value is the contract's measured distance minus 0.5 base length units, converted to
        /// the configured length unit, then clamped to the range from ReferenceOffset to
        /// ReferenceOffset + TankHeight. For example, with both units in metres, a distance of 3.0
        /// becomes 2.5. With an offset of 0.2 and a height of 2.0, the upper bound of 2.2 applies
        /// and 2.2 is returned. The lower bound is applied first and the upper bound last, so the
        /// upper bound wins if the two conflict.
        /// </summary>
        private double GetClampedMeasuredDistance()
        {
            double corrected = Contract.EmptySpectrumContract.MeasuredDistance.Value;

            corrected -= UnitLibraryService.Convert(0.5,
                                        Contract.DeviceConfigurationContract.BaseDeviceLengthUnit,
                                        Contract.DeviceConfigurationContract.LengthUnit.Value);

            if (corrected < Contract.DeviceConfigurationContract.ReferenceOffset.Value)
            {
                corrected = Contract.DeviceConfigurationContract.ReferenceOffset.Value;
            }

            if (corrected > Contract.DeviceConfigurationContract.ReferenceOffset.Value + Contract.DeviceConfigurationContract.TankHeight.Value)
            {
                corrected = Contract.DeviceConfigurationContract.ReferenceOffset.Value + Contract.DeviceConfigurationContract.TankHeight.Value;
            }

            return corrected;
        }

        public override async Task<OperationResult<IChartData>> ReadSpectrums(SpectrumOperationStatus operationStatus = null,
                                                                               IUserInteraction userInteraction = null,
                                                                               CancellationToken cancelToken = default(CancellationToken))
        {
            return await ResultFactory.ProcessedRequestFactory.Create(operationStatus, userInteraction, cancelToken)
                                      .AddAsyncSupportedAction<StartMeasuring>(async process =>
                                      {
                                          // Sets the progress reported before the status poll.
                                          process.InitialProgress = 2;

                                          var request = new GetProcessingStatusRequest();
                                          var result = await deviceAccessManager.Request<PollDeviceResponse>(request, true, cancelToken);

                                          // Only a first MEASUREMENT_STATUS value equal to 1.0
                                          // counts as a finished measurement. Any other value ends
                                          // the process with the MeasurementNotAvailable error.
                                          if (result.Request[(int)SPECTRUM_KEYS.MEASUREMENT_STATUS].ProtoField.Values[0].Equals(1.0) == true)
                                          {
                                              // The chart is built from
                                              // Contract.EmptySpectrumContract, not from the poll
                                              // response, so the spectrum data comes from the
                                              // contract.
                                              return process.SuccessfullyFinishedWithObject(CreateChartData(Contract.EmptySpectrumContract));
                                          }

                                          return process.FinishedWithSeriousProcessingError((int)ServiceErrorIds.MeasurementNotAvailable);
                                      })
                                      .AddAsyncSupportedAction<StartMeasurementProcess>(async process =>
                                      {
                                          // The request is filled from the measurement, device and
                                          // standard-error contracts. Enum and integer settings
                                          // are cast to uint because the data set stores them
                                          // unsigned.
                                          hcp_spectrum_request request = new hcp_spectrum_request();
                                          request.LegacyPhysical = Contract.MeasurementConfigurationContract.Physical.Value;
                                          request.CommandDispatchGroupId = Command13ControlByte.COMBINED_COMMANDS;
                                          request.SpectrumContract = new SpectrumDataSet();
                                          // The tank height is sent as the measured level, and
                                          // channel selection is fixed to percent echo strength.
                                          request.SpectrumContract.MeasuredLevel = Contract.DeviceConfigurationContract.TankHeight.Value;
                                          request.SpectrumContract.ChannelSelectionCriteria = (uint)SpectrumDataSet.pppechsc.PercentEchoStrength;
                                          request.SpectrumContract.GainOffset = Contract.MeasurementConfigurationContract.GainOffset.Value;
                                          request.SpectrumContract.NumberOfPoints = (uint)Contract.MeasurementConfigurationContract.NumberOfPoints.Value;
                                          request.SpectrumContract.NumberOfSpectra = (uint)Contract.MeasurementConfigurationContract.NumberOfSpectra.Value;
                                          request.SpectrumContract.NumberOfStandoffSpectra = (uint)Contract.MeasurementConfigurationContract.NumberOfStandoffSpectra.Value;
                                          request.SpectrumContract.StandardErrorThreshold = Contract.StandardErrorContract.StandardErrorThreshold.Value;
                                          request.SpectrumContract.StandardErrorThresholdType = (uint)Contract.StandardErrorContract.StandardErrorThresholdType.Value;
                                          request.SpectrumContract.ConfidenceFactorThreshold = Contract.StandardErrorContract.ConfidenceFactorThreshold.Value;
                                          request.SpectrumContract.NumberOfMergedAreas = (uint)Contract.StandardErrorContract.NumberOfMergedAreas.Value;

                                          // The request is awaited before progress moves on and
                                          // the sub-process restarts, so polling starts only after
                                          // the device has answered the spectrum request.
                                          hcp_spectrum_response spectrumResponse = await deviceAccessManager.Request<hcp_spectrum_response>(request, true, cancelToken);

                                          // Progress is raised to 10 once the spectrum request has
                                          // been answered.
                                          process.InitialProgress = 10;

                                          // Hands control back to the StartMeasuring step, which
                                          // polls the status and builds the chart.
                                          return process.RestartSubProcess<StartMeasuring>();
                                      })
                                      .Create()
                                      .RequestData();
        }

        public override async Task<OperationResult<IChartData>> LoadSpectrums(
            SpectrumInformation spectrumFile)
        {
            // The request has a single action, which reads the file and produces the chart data.
            var processed = ResultFactory.ProcessedRequestFactory.Create()
                                         .AddAsyncSupportedAction<ReadSpectrumFileInformation>(process =>
                                         {
                                             // The reader fills its spectra on Load, so it is
                                             // loaded before they are read.
                                             process.Action.CurrentSpectrumFile.ReaderObject.Load();

                                             // First() throws if the file holds no spectra. The
                                             // as-cast gives null for a spectrum that is not
                                             // ParsedSpectrum<HCPSpectrum>, and that null makes
                                             // the next line throw NullReferenceException.
                                             var spectrumInfo =
                                                 process.Action.CurrentSpectrumFile.ReaderObject.Spectrums.First() as ParsedSpectrum<HCPSpectrum>;
                                             var spectrum = spectrumInfo.Spectrum;
                                             // Values are written in place into the object
                                             // returned by Contract.EmptySpectrumContract, the
                                             // same property that StartMeasuring charts.
                                             var spectrumContract = Contract.EmptySpectrumContract;

                                             spectrumContract.MeasuredLevel = (float)spectrum.MeasuredLevel;
                                             spectrumContract.ReferenceOffset = (float)spectrum.ReferenceOffset;
                                             spectrumContract.ChannelSelectionCriteria = (uint)spectrum.ChannelSelectionCriteria;
                                             spectrumContract.GainOffset = (float)spectrum.GainOffset;

                                             spectrumContract.SpectrumSerialNumber = (ulong)spectrum.SpectrumSerialNumber;
                                             spectrumContract.DatabaseVersion = (ushort)spectrum.DatabaseVersion;
                                             spectrumContract.Tagname = spectrum.Tagname;
                                             spectrumContract.DeviceId = spectrum.DeviceId;
                                             spectrumContract.SpectrumOptions = (uint)spectrum.SpectrumOptions;
                                             spectrumContract.DeviceType = (ushort)spectrum.DeviceType;
                                             spectrumContract.DDRevision = (uint)spectrum.DDRevision;
                                             spectrumContract.HWRevision = (ushort)spectrum.HWRevision;
                                             spectrumContract.SWRevision = (ushort)spectrum.SWRevision;
                                             // A null date leaves the string null. Otherwise the
                                             // text uses sortable date-time form with a zzz offset
                                             // such as +02:00.
                                             spectrumContract.Date = ((DateTime?)spectrum.Date)?.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                             // The timestamp is stored as two 32-bit halves: the
                                             // least and most significant words.
                                             spectrumContract.MeasuredTimeStampLSW = (uint)(UInt32)spectrum.MeasuredTimeStampLSW;
                                             spectrumContract.MeasuredTimeStampMSW = (uint)(UInt32)spectrum.MeasuredTimeStampMSW;

                                             // The count is taken from the actual points array, so
                                             // a file with 512 points gives NumberOfPoints = 512
                                             // whatever the header says.
                                             spectrumContract.NumberOfPoints = (uint)spectrum.Points.Length;

                                             // Only MeasurementQuality and NormalizedGain are
                                             // copied from each point into the contract.
                                             spectrumContract.Points = spectrum.Points.Select(p => new SpectrumPointsContract
                                             {
                                                 MeasurementQuality = p.MeasurementQuality,
                                                 NormalizedGain = p.NormalizedGain,
                                             }).ToArray();

                                             return process.SuccessfullyFinishedWithObject(CreateChartData(spectrumContract));
                                         })
                                        .Create();

            // spectrumFile is the input handed to the processed request when it runs.
            return await processed.RequestData(spectrumFile);
        }

        /// <summary>
        /// Two file types are offered: HCP and CSV.
        /// </summary>
        public override IEnumerable<SupportedFileTypeExtension> GetSuportedFileTypes()
        {
            return new List<SupportedFileTypeExtension>
            {
                SupportedFileTypeExtension.Hcp,
                SupportedFileTypeExtension.Csv
            };
        }

    }
}

/*
 * Stores a VerificationReport as a Realm object by flattening it into string and date columns, and
 * rebuilds a VerificationReport from those columns. The converting constructor copies device
 * parameters, verification info, license type and protocol, stores the product family as its enum
 * name and the verification result as JSON. GetVerificationReport reverses this: it parses the
 * family name back, converts the stored UTC date to local time and has VerificationResultFactory
 * rebuild the result from the JSON. The converting constructor leaves Id at its default of 0, and
 * whatever Id the record holds is copied into the rebuilt report.
 */
using System;
using Realms;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.Runtime.Model;
using OpticheckDiagnosis.TestFramework;
using LogLibrary;

namespace OpticheckDiagnosisService.Model.Database
{
    /// <summary>
    /// AllMembers keeps every property and constructor from being trimmed by the linker, since
    /// Realm reaches them by reflection rather than through direct calls.
    /// </summary>
    [Preserve(AllMembers = true)]
    class Report : RealmObject
    {
		/// <summary>
		/// Realm needs a public parameterless constructor to materialize records read from the
		/// database.
		/// </summary>
		[Preserve]
		public Report() { }

		/// <summary>
		/// DeviceParams, VerificationInfo and VerificationResult are dereferenced without checks,
		/// so each must be non-null or a NullReferenceException is thrown.
		/// </summary>
		public Report(VerificationReport verificationReport)
		{
			DeviceName = verificationReport.DeviceParams.ProductName;
			Tag = verificationReport.DeviceParams.Tag;
			SerialNumber = verificationReport.DeviceParams.SystemSerialNumber;
			ConverterSerialNumber = verificationReport.DeviceParams.ConverterSerialNumber;
			ConverterCGNumber = verificationReport.DeviceParams.ConverterCGNumber;
			ConverterVNumber = verificationReport.DeviceParams.ConverterVNumber;
			SensorVNumber = verificationReport.DeviceParams.SensorVNumber;
			ElectronicRevision = verificationReport.DeviceParams.ElectronicRevision;
			DeviceImageId = verificationReport.DeviceParams.DeviceImageId;
			DeviceProtocol = verificationReport.DeviceProtocol;
			LicenseType = verificationReport.LicenseType;

			CustomerName = verificationReport.VerificationInfo.CustomerName;
			CustomerNameLine2 = verificationReport.VerificationInfo.CustomerNameLine2;
			CustomerAddress = verificationReport.VerificationInfo.CustomerAddress;
			CustomerAddressLine2 = verificationReport.VerificationInfo.CustomerAddressLine2;
			CustomerAddressLine3 = verificationReport.VerificationInfo.CustomerAddressLine3;
			CustomerPhone = verificationReport.VerificationInfo.CustomerPhone;
			CustomerEmail = verificationReport.VerificationInfo.CustomerEmail;
			InspectorName = verificationReport.VerificationInfo.InspectorName;
			DeviceLocation = verificationReport.VerificationInfo.DeviceLocation;
			VerificationReason = verificationReport.VerificationInfo.VerificationReason;
			// Stored as the enum name so it can be parsed back by ProductFamilyFromString; an
			// undefined numeric value becomes its digits, which Enum.TryParse also accepts.
			ProductFamily = verificationReport.VerificationInfo.ProductFamily.ToString();
			ApplicationType = verificationReport.VerificationInfo.ApplicationType;
			ApplicationVersion = verificationReport.VerificationInfo.ApplicationVersion;
			ProcessMedium = verificationReport.VerificationInfo.ProcessMedium;
			Temperature = verificationReport.VerificationInfo.Temperature;
			TemperatureUnit = verificationReport.VerificationInfo.TemperatureUnit;
			Pressure = verificationReport.VerificationInfo.Pressure;
			PressureUnit = verificationReport.VerificationInfo.PressureUnit;
			Density = verificationReport.VerificationInfo.Density;
			DensityUnit = verificationReport.VerificationInfo.DensityUnit;
			Inlet = verificationReport.VerificationInfo.Inlet;
			InletUnit = verificationReport.VerificationInfo.InletUnit;
			Outlet = verificationReport.VerificationInfo.Outlet;
			OutletUnit = verificationReport.VerificationInfo.OutletUnit;
			AmpermeterReference = verificationReport.VerificationInfo.AmpermeterReference;
			Comments = verificationReport.VerificationInfo.Comments;

			// Both dates take the same UTC instant of DateCreated, so DatePerformed and
			// DatePrinted are equal right after conversion.
			DatePerformed = verificationReport.VerificationInfo.DateCreated.UtcDateTime;
			DatePrinted = verificationReport.VerificationInfo.DateCreated.UtcDateTime;

			// The only representation of the result kept in the record; GetVerificationReport
			// depends on the factory accepting this JSON.
			VerificationResultJson = verificationReport.VerificationResult.ToJson();
		}

		[PrimaryKey]
		[Preserve]
		public int Id { get; set; }

		public string CustomerName { get; set; }
		public string CustomerNameLine2 { get; set; }
		public string CustomerAddress { get; set; }
		public string CustomerAddressLine2 { get; set; }
		public string CustomerAddressLine3 { get; set; }
		public string CustomerPhone { get; set; }
		public string CustomerEmail { get; set; }
		public string InspectorName { get; set; }
		public string DeviceLocation { get; set; }
		public DateTimeOffset DatePerformed { get; set; }
		public DateTimeOffset DatePrinted { get; set; }
		public string VerificationReason { get; set; }

		public string DeviceName { get; set; }
		public string Tag { get; set; }
		public string SerialNumber { get; set; }
		public string ConverterSerialNumber { get; set; }
		public string ConverterCGNumber { get; set; }
		public string ConverterVNumber { get; set; }
		public string SensorVNumber { get; set; }
		public string ElectronicRevision { get; set; }
		public string DeviceImageId { get; set; }
		public string DeviceProtocol { get; set; }
		public string SupportedMeters { get; set; }
		public string ApplicationType { get; set; }
		public string ApplicationVersion { get; set; }
		public string LicenseType { get; set; }

		public string ProductFamily { get; set; }
		public string ProcessMedium { get; set; }
		public string Temperature { get; set; }
		public string TemperatureUnit { get; set; }
		public string Pressure { get; set; }
		public string PressureUnit { get; set; }
		public string Density { get; set; }
		public string DensityUnit { get; set; }
		public string Inlet { get; set; }
		public string InletUnit { get; set; }
		public string Outlet { get; set; }
		public string OutletUnit { get; set; }
		public string AmpermeterReference { get; set; }
		public string Comments { get; set; }

		public string VerificationResultJson { get; set; }

        /// <summary>
        /// Only the stored columns are restored; any other DeviceParams or VerificationInfo members
        /// keep their defaults.
        /// </summary>
        public VerificationReport GetVerificationReport(ILogger logger)
		{
			// DateCreated is rebuilt in local time: DatePerformed 10:00 +00:00 with a local offset
			// of +02:00 gives DateTime 12:00 of unspecified kind, which the DateTimeOffset
			// constructor treats as local, giving 12:00 +02:00, the same instant. The offset is
			// taken for that instant, so the daylight-saving rule of the stored date applies.
			var verificationReportInfo = new VerificationInfo()
			{
				CustomerName = this.CustomerName,
				CustomerNameLine2 = this.CustomerNameLine2,
				CustomerAddress = this.CustomerAddress,
				CustomerAddressLine2 = this.CustomerAddressLine2,
				CustomerAddressLine3 = this.CustomerAddressLine3,
				CustomerPhone = this.CustomerPhone,
				CustomerEmail = this.CustomerEmail,
				InspectorName = this.InspectorName,
				DeviceLocation = this.DeviceLocation,
				DateCreated = new DateTimeOffset(DatePerformed.DateTime.Add(TimeZoneInfo.Local.GetUtcOffset(DatePerformed))),
				VerificationReason = this.VerificationReason,
				ProductFamily = ProductFamilyFromString(ProductFamily),
				ApplicationType = this.ApplicationType,
				ApplicationVersion = this.ApplicationVersion,
				ProcessMedium = this.ProcessMedium,
				Temperature = this.Temperature,
				TemperatureUnit = this.TemperatureUnit,
				Pressure = this.Pressure,
				PressureUnit = this.PressureUnit,
				Density = this.Density,
				DensityUnit = this.DensityUnit,
				Inlet = this.Inlet,
				InletUnit = this.InletUnit,
				Outlet = this.Outlet,
				OutletUnit = this.OutletUnit,
				AmpermeterReference = this.AmpermeterReference,
				Comments = this.Comments,
			};

			// Only DeviceName is stored, so it fills both ProductName and SensorName.
			var deviceParams = new DeviceParams()
			{
				Tag = Tag,
				ProductName = DeviceName,
				SensorName = DeviceName,
				SystemSerialNumber = SerialNumber,
				ConverterSerialNumber = ConverterSerialNumber,
				ConverterCGNumber = ConverterCGNumber,
				ConverterVNumber = ConverterVNumber,
				SensorVNumber = SensorVNumber,
				ElectronicRevision = ElectronicRevision,
				DeviceImageId = DeviceImageId,
			};

			// The factory gets the caller's logger and turns VerificationResultJson back into the
			// result object written by ToJson in the constructor.
			var factory = new VerificationResultFactory(logger);
			var report = new VerificationReport()
			{
				Id = this.Id,
				DeviceParams = deviceParams,
				VerificationInfo = verificationReportInfo,
				LicenseType = LicenseType,
				DeviceProtocol = DeviceProtocol,
				VerificationResult = factory.CreateVerificationResultFromJson(VerificationResultJson)
			};

			return report;
		}

		/// <summary>
		/// Enum.TryParse here is case-sensitive; a null, empty or unrecognized name yields false
		/// and falls through to Unknown rather than throwing.
		/// </summary>
		private static OpticheckDiagnosis.Runtime.ProductFamily ProductFamilyFromString(string productFamily)
		{
			if (Enum.TryParse(productFamily, out OpticheckDiagnosis.Runtime.ProductFamily result))
				return result;

			return OpticheckDiagnosis.Runtime.ProductFamily.Unknown;
		}
	}
}

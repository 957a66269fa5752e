/*
 * Represents one test outcome as description, value and status texts, and renders outcomes as rows
 * of a fixed-width text table. The Status setter keeps StatusText in step through the Environment
 * given at construction, and without one StatusText stays unset. The two static MakeResultLine
 * overloads produce a data row and the matching underscore separator, which VerificationResult
 * also uses for its table.
 */
using HMI.Base.Logging;
using OpticheckDiagnosisService.TestFramework;
using TextResources;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.ServiceModel;
using System;
using System.Linq;
using System.Text;
using Environment = OpticheckDiagnosisService.TestFramework.Environment;

namespace OpticheckDiagnosisService.Model
{
    #pragma warning disable CS8618

    internal class Result : IResult
    {
        private TestStatus status = TestStatus.NotExecuted;
        private readonly Environment environment;

        public Result() : this(null, null, null, TestStatus.NotExecuted) {}

        public Result(Environment environment, ITextResource? description = null, ITextResource? value = null, TestStatus status = TestStatus.NotExecuted)
        {
            // The environment is stored before Status is assigned because the Status setter reads
            // it to derive StatusText.
            this.environment = environment;
            // Missing texts fall back to Environment.None, so ToString can read Description.Value
            // and Value.Value without first checking the resources for null.
            Description = description ?? Environment.None;
            Value = value ?? Environment.None;
            Status = status;
        }

        public ITextResource Description { get; set; }

        public ITextResource Value { get; set; }

        public TestStatus Status { 
            get => status;
            set
            {
                status = value;
                if (environment != null)
                {
                    StatusText = environment.GetStatusText(Status);
                }
            }
        }
        
        public ITextResource StatusText { get; set; }

        protected const int descriptionCol = 40;
        protected const int valueCol = 30;
        protected const int statusCol = 10;
        protected const int gap = 10;


        

        /// <summary>
        /// The row shows the enum name of Status rather than StatusText, and the status column is
        /// blank for NotExecuted; the trailing separator gives each result two lines.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(MakeResultLine(Description.Value ?? "", Value.Value ?? "", Status != TestStatus.NotExecuted ? Status.ToString() : ""));
            sb.AppendLine(MakeResultLine());
            return sb.ToString();
        }
        /// <summary>
        /// Min and then Max against the same column width always give that width, so each field is
        /// cut or space-padded to exactly 40, 30 or 10 characters. For example, "CPU" becomes "CPU"
        /// plus 37 spaces, and a 45-character module keeps only its first 40. A row is 2 + 40 + 10
        /// + 30 + 10 + 10 + 2 = 104 characters.
        /// </summary>
        public static string MakeResultLine(string module, string value, string status)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("| ");
            var moduleLength = Math.Min(descriptionCol, module.Length);
            moduleLength = Math.Max(descriptionCol, moduleLength);
            for (int i = 0; i < moduleLength; i++)
            {
                sb.Append(i < module.Length ? module[i] : ' ');
            }
            for (int i = 0; i < gap; i++)
            {
                sb.Append(" ");
            }
            var valueLength = Math.Min(valueCol, value.Length);
            valueLength = Math.Max(valueCol, valueLength);
            for (int i = 0; i < valueLength; i++)
            {
                sb.Append(i < value.Length ? value[i] : ' ');
            }
            for (int i = 0; i < gap; i++)
            {
                sb.Append(" ");
            }
            var statusLength = Math.Min(statusCol, status.Length);
            statusLength = Math.Max(statusCol, statusLength);
            for (int i = 0; i < statusLength; i++)
            {
                sb.Append(i < status.Length ? status[i] : ' ');
            }
            sb.Append(" |");
            return sb.ToString();
        }


        public static string MakeResultLine()
        {
            char c = '_';
            // The four extra characters cover the "| " and " |" edges, so the separator is 104
            // wide, the same as a data row.
            int width = descriptionCol + gap + valueCol + gap + statusCol + 4;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < width; i++)
            {
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}

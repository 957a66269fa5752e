/*
 * Holds one result row's description, value and status, and renders it as a fixed-width text table
 * row. The static MakeResultLine overloads also build the header, category and separator rows used
 * by VerificationResult.ToString. Setting Status refreshes StatusText from the environment only
 * when one was supplied; results built without one keep whatever StatusText they are given.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using OpticheckDiagnosis.TestFramework;
using TextResources;
using TextResources.ResourceManager;
using System.Reflection;

namespace OpticheckDiagnosis.Runtime.Model
{
    [Obfuscation(Exclude=true)]
    internal class Result : IResult
    {
        /// <summary>
        /// Null for results built by the parameterless constructor, which turns off the StatusText
        /// refresh in the Status setter.
        /// </summary>
        private readonly TestEnvironment environment;
        private TestStatus status = TestStatus.NotTested;

        
        /// <summary>
        /// Column widths in characters. With the borders they add up to the 104-character separator
        /// width: 2 + 40 + 10 + 30 + 10 + 10 + 2.
        /// </summary>
        protected const int descriptionCol = 40;
        protected const int valueCol = 30;
        protected const int statusCol = 10;
        protected const int gap = 10;

        // Default constructor is used only for deserialization
        public Result() : this(null)
        {
        }
        
        public Result(TestEnvironment environment, ITextResource description = null, ITextResource value = null, TestStatus status = TestStatus.NotTested)
        {
            this.environment = environment;
            // Null arguments become the shared empty text, so ToString can read Description.Value
            // and Value.Value without checking the resource for null.
            this.Description = description ?? TestEnvironment.EmptyText;
            this.Value = value ?? TestEnvironment.EmptyText;
            this.Status = status;
        }
        
        public ITextResource Description { get; set; }

        public ITextResource Value { get; set; }

        public TestStatus Status
        {
            get => this.status;
            set
            {
                this.status = value;
                if (this.environment != null)
                {
                    StatusText = this.environment.GetStatusText(Status);
                }
            }
        }

        public ITextResource StatusText { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // NotTested shows as an empty status column. Any other status prints its enum name,
            // not the localized StatusText.
            sb.AppendLine(MakeResultLine(Description.Value ?? "", 
                                         Value.Value ?? "", 
                                         (this.Status != TestStatus.NotTested) ? Status.ToString() : ""));
            // Each row is followed by its own underscore separator line, so callers append the
            // text without adding separators.
            sb.AppendLine(MakeResultLine());
            return sb.ToString();
        }

        public static string MakeResultLine(string module, string value, string status)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("| ");
            // Min then Max always gives exactly descriptionCol, so the field is padded or cut to
            // 40 characters. "Voltage" gets 33 trailing spaces, and a 50-character text loses its
            // last 10.
            int count = Math.Min(descriptionCol, module.Length);
            count = Math.Max(descriptionCol, count);
            for (int i = 0; i < count; i++)
            {
                sb.Append(i < module.Length ? module[i] : ' ');
            }
            for (int i = 0; i < gap; i++)
            {
                sb.Append(" ");
            }
            count = Math.Min(valueCol, value.Length);
            count = Math.Max(valueCol, count);
            for (int i = 0; i < count; i++)
            {
                sb.Append(i < value.Length ? value[i] : ' ');
            }
            for (int i = 0; i < gap; i++)
            {
                sb.Append(" ");
            }
            count = Math.Min(statusCol, status.Length);
            count = Math.Max(statusCol, count);
            for (int i = 0; i < count; i++)
            {
                sb.Append(i < status.Length ? status[i] : ' ');
            }
            sb.Append(" |");
            return sb.ToString();
        }
        

        public static string MakeResultLine()
        {
            char sep = '_';
            int sepLen = 104;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sepLen; i++)
            {
                sb.Append(sep);
            }
            return sb.ToString();
        }
    }
}

/*
 * Holds an output terminal's id and display name. It builds one from a hardware output value only
 * when that value is 1.
 */
using LogLibrary;

namespace CurrentOutputService.ServiceModel
{
    public class TerminalInfo : global::CurrentOutputService.Contract.ServiceModel.ITerminalInfo
    {
        private string id;
        private global::TextResources.ITextResource name;

        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public global::TextResources.ITextResource Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Any other value is logged at info level and yields null, so callers must check the
        /// result.
        /// </summary>
        public static TerminalInfo FromHardwareOutput(int value, string id, global::TextResources.ITextResource name, ILogger logger)
        {
            if (1 != value)
            {
                // name must be non-null on this path because its Value is read for the message.
                // For example, value 0 or 2 ends here.
                logger.Info("Unrecognized output [ " + name.Value + "] detected!", "FromHardwareOutput", 29);
                return null;
            }

            return new TerminalInfo
            {
                Name = name,
                Id = id,
            };
        }
    }
}

/*
 * Declares two attribute classes that store metadata as plain values: a source name that must be
 * given at construction, and an on/off flag.
 */
namespace DeviceModel.Attributes
{
    internal class SourceNameAttribute : System.Attribute
    {
        private string name;
        
        /// <summary>
        /// The constructor sets the name through the property, which can also reassign it later.
        /// </summary>
        public SourceNameAttribute(string value)
        {
            this.Name = value;
        }
        
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }

    internal class SourceFlagAttribute : System.Attribute
    {
        private bool enabled;
        
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }
}

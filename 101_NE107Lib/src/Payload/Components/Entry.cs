using System;

using TextResources;

namespace NE107.Lib.Payload.Components
{
    /// <summary>
    /// This class is the abstraction on how event/group categories are presented and have text resource label/descripton/measures associated
    /// </summary>
    [Serializable]
    public class Entry
    {
        /// <summary>
        /// Any of these may be null; categories and groups pass null for measures.
        /// </summary>
        protected ITextResource label;
        protected ITextResource description;
        protected ITextResource measures;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:NE107.Lib.Payload.Components.Entry"/> class
        /// </summary>
        public Entry(ITextResource label, ITextResource description, ITextResource measures)
        {
            this.label = label;
            this.description = description;
            this.measures = measures;
        }

        /// <summary>
        /// The category label directly from the text resource
        /// </summary>
        public ITextResource Label
        {
            get
            {
                return label;
            }
        }

        /// <summary>
        /// The category description
        /// </summary>
        public ITextResource Description
        {
            get
            {
                return description;
            }
        }

        /// <summary>
        /// The category measures to solve
        /// </summary>
        public ITextResource Measures
        {
            get
            {
                return measures;
            }
        }
    }
}

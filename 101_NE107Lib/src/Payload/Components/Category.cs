using System;

using TextResources;

namespace NE107.Lib.Payload.Components
{
    /// <summary>
    /// This category class represents a NE107 2018 category
    /// </summary>
    [Serializable]
    public class Category : Entry, IComparable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:NE107.Lib.Payload.Components.Category"/> class
        /// </summary>
        public Category( string letterSymbol, ITextResource label, ITextResource description, string iconName, ulong maskBit, ulong id ) : base( label, description, null )
        {
            LetterSymbol = letterSymbol;
            IconName = iconName;
            Id = id;
            // SymbolName is never assigned here and stays null.
            MaskBit = maskBit;
        }

        /// <summary>
        /// Letter symbol associated with this category
        /// </summary>
        /// <value>The letter symbol.</value>
        public string LetterSymbol { get; private set; }

        /// <summary>
        /// Icon name associated with this category
        /// </summary>
        /// <value>The name of the icon.</value>
        public string IconName { get; private set; }

        /// <summary>
        /// Symbol name associated with this category
        /// </summary>
        /// <value>The name of the symbol.</value>
        public string SymbolName { get; private set; }

        /// <summary>
        /// ID associated with this category
        /// </summary>
        /// <value>The identifier.</value>
        public ulong Id { get; private set; }

        /// <summary>
        /// Mask bit associated with this category
        /// </summary>
        /// <value>The mask bit.</value>
        public ulong MaskBit { get; private set; }

        /// <summary>
        /// Mask associated with this category
        /// </summary>
        public ulong Mask
        {
            get
            {
                // MaskBit must be below 64; the shift count is taken modulo 64.
                return 1UL << (int)MaskBit;
            }
        }

        int IComparable.CompareTo( object obj )
        {
            // Comparing with a non-Category object throws InvalidCastException.
            var category = (Category)obj;
            if ( Id < category.Id )
            {
                // The order is reversed, so sorting puts the higher Id (higher priority, Failure =
                // 4) first.
                return 1;
            }
            else if ( Id > category.Id )
            {
                return -1;
            }
            return 0;
        }
    }
}

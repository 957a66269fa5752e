/*
 * Builds non-header blocks from an interface type. It maps the interface's simple name to a
 * concrete block class, creates an instance by reflection, initialises its entries, stamps the
 * current date and time, and sets the block identification from the BlockTypeIds enum. Header
 * interfaces yield default(T), which is null for an interface; header blocks are created by
 * DataFile.CreateHeaderBlock.
 */
using System;
using LevelImportExport.Entities.Generic;
using LevelImportExport.Entities.Specific;

namespace LevelImportExport.API.Generic
{
    public static class RecordingBlockFactory
    {
        /// <summary>
        /// Creates new IDataBlock instance.
        /// </summary>
        /// <typeparam name="T">A type that implements IDataBlock.</typeparam>
        /// <returns>Returns a IDataBlock instance from the specified type.</returns>
        public static T CreateBlock<T>() where T : IDataBlock
        {
            // Matching is by simple type name only, so any interface with one of these names
            // returns null, and callers must check for that.
            if (typeof(T).Name == "ICfgHeaderBlock"
                || typeof(T).Name == "IDatHeaderBlock"
                || typeof(T).Name == "IHeaderBlock") return default(T);

            // Unmapped names throw here. InitProperties runs before any entry is written. The date
            // portion is whole days since DateTime.MinValue and the time portion is whole
            // milliseconds since midnight, both stored as decimal strings; at 06:00 the time
            // portion is 21600000.
            var instance = (DataBlock)Activator.CreateInstance(GetBlockTypeByInterface<T>());
            instance.InitProperties();

            ((INonHeaderBlock)instance).TimeStampDatePortion.Value = ((long)(DateTime.Now - DateTime.MinValue).TotalDays).ToString();
            ((INonHeaderBlock)instance).TimeStampTimePortion.Value = ((long)(DateTime.Now - DateTime.Today).TotalMilliseconds).ToString();

            // The block's Type name is compared with each BlockTypeIds member name, and on a match
            // that member's number becomes the identification: Analysis gives 8 and Comment gives
            // 16 (0x10). If no member has the same name, the identification is left as
            // initialised.
            var blockTypes = Enum.GetValues(typeof(BlockTypeIds));
            for (var i = 0; i < blockTypes.Length; i++)
            {
                if (blockTypes.GetValue(i).ToString() == instance.Type.ToString())
                {
                    ((INonHeaderBlock)instance).BlockIdentification.Value = Convert.ToInt32(blockTypes.GetValue(i)).ToString();
                    break;
                }
            }

            // The cast goes through object because C# does not convert a class type directly to a
            // type parameter.
            return (T)(object)instance;
        }

        // Helper method to get BlockType from IDataBlock interface.
        internal static Type GetBlockTypeByInterface<T>() where T : IDataBlock
        {
            // Only the listed non-header interfaces are mapped. Header interfaces, IExtendedBlock
            // and any other name reach the default branch and throw.
            switch (typeof(T).Name)
            {
                case "IConfigurationBlock": return typeof(ConfigurationBlock);
                case "IConversionTableBlock": return typeof(ConversionTableBlock);
                case "IEmptySpectrumBlock": return typeof(EmptySpectrumBlock);
                case "ICommentBlock": return typeof(CommentBlock);
                case "IAnalysisBlock": return typeof(AnalysisBlock);
                case "ISpectrumBlock": return typeof(SpectrumBlock);
                case "IHARTExtendedBlock": return typeof(HARTExtendedBlock);
                case "IProtocolExtendedBlock": return typeof(ProtocolExtendedBlock);
                default: throw new Exception("Unknown type: T");
            }
        }
    }
}

/*
 * Base for file blocks whose fields are IDataEntry objects bound by reflection to public
 * properties of the same name. A subclass sets Type and a DataStructure layout text.
 * InitProperties turns each layout line into an entry. GetEntries loads values lazily through
 * LevelDataReader, starting at InitialOffset in FilePath. Size and LastOffset are derived from the
 * DataSectionLength entry and cached, and GetInfo turns the timestamp entries into an IDataInfo.
 * AddDataPoints, GetDataEntryList and SetInfo do nothing here; subclasses override them.
 */
using LevelImportExport.API.Generic;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace LevelImportExport.Entities.Generic
{
    public class DataBlock: IDataBlock
    {
        private int lastOffset;
        private int size;
        private readonly IList<IDataEntry> dataEntries = new List<IDataEntry>();

        public BlockType Type { get; protected set; }
        public virtual string DataStructure
        {
            get ; protected set ;
        }

        protected IList<IDataEntry> Entries
        {
            get
            {
                return dataEntries;
            }
        }

        public DataFile DataFileObject { get; set; }

        /// <summary>
        /// Loads only while the entry list is empty, so if a load adds nothing, every call reads
        /// the file again. LoadEntries does its work synchronously, so the entries are present once
        /// the returned task completes.
        /// </summary>
        public virtual async Task<IList<IDataEntry>> GetEntries()
        {
            if(!dataEntries.Any())
            {
                await LoadEntries();
            }
            return dataEntries;
        }
        /// <summary>
        /// Computed once as Size + InitialOffset and then cached. Zero counts as unset, so a stored
        /// 0 is recomputed on the next read; for example, Size 4134 and InitialOffset 100 give
        /// 4234.
        /// </summary>
        public int LastOffset  
        {
            get
            {
                if(lastOffset == 0)
                {
                    lastOffset = Size +InitialOffset;
                }
                return lastOffset;
            }
            set { lastOffset = value; }
        }

        public virtual int GetDataSectionLength()
        {
            // Sums the Length of entries in the 'Data Section' section that have a non-null value,
            // then adds the lengths held inside every entry-list property.
            return Entries.Where(e => e.SectionName == "Data Section").ToList().Where(e => e.Value != null).Select(e => e.Length).Sum()+GetDataEntriesListLength();
        }

        private int GetDataEntriesListLength()
        {
            int listDataEntryLength = 0;
            // Only properties declared exactly as IDataEntryList are counted. Each must expose an
            // Entries property that holds a non-null List<IDataEntry>, or the cast or Sum fails.
            var props = GetType()
                    .GetProperties()
                   .Where(x => x.PropertyType == typeof(IDataEntryList));

            foreach (var item in props)
            {
                var prop = GetType().GetProperty(item.Name).GetValue(this);

                var dataEntries = (List<IDataEntry>)prop.GetType().GetProperty("Entries").GetValue(prop);

                listDataEntryLength += dataEntries.Sum(e => e.Length);
            }
            return listDataEntryLength;
        }


        public IDataEntry DataSectionLength { get; set; }

        public string FilePath { get;  set; }

        public int InitialOffset { get ; set ; }

        /// <summary>
        /// Computed once as 16 plus the numeric DataSectionLength value, so that entry must already
        /// be set; for example, 4118 gives 4134. Zero counts as unset.
        /// </summary>
        public int Size
        {
            get
            {
                if (size == 0)
                {
                    size =  16 + Convert.ToInt32(DataSectionLength.Value);
                }
                return size;
            }
            set
                {
                    size = value;
                }
        }

        public int Index { get;  set; }

        /// <summary>
        /// The entry's Name must match a public property of the concrete block, because that
        /// property is looked up by this name and assigned the entry.
        /// </summary>
        public void AddNewEntry(IDataEntry dataEntry)
        {
            dataEntries.Add(dataEntry);
            this.GetType().GetProperty(dataEntry.Name).SetValue(this, dataEntry);
        }

        public virtual void AddDataPoints(IList<IDataEntry> dataPoints, string propName = "Points")
        {
       
        }

        private Task LoadEntries()
        {
            LevelDataReader levelDataReader = new LevelDataReader(FilePath);
            levelDataReader.LoadDataBlock(this, InitialOffset);
            return Task.CompletedTask;
        }

        public virtual  void InitProperties() 
        {
            // Each layout line holds ';'-separated fields: field 1 equal to 'UNUSED' skips the
            // line, and field 4 names the target property.
            var properties = DataStructure.Split('\n');
            foreach (string item in properties)
            {
                var itemComponent = item.Split(';');
                if (itemComponent[1] == "UNUSED")
                {
                    continue;
                }
                // Properties typed as an entry list are left out. The comparison uses simple type
                // names, which carry no generic arguments.
                if (GetType().GetProperty(itemComponent[4]).PropertyType.Name != typeof(IList<IDataEntry>).Name  && GetType().GetProperty(itemComponent[4]).PropertyType.Name!= typeof(IDataEntryList).Name)
                {
                    var dataEntry = new DataEntryHandler(itemComponent).Entry();
                    AddNewEntry(dataEntry);
                }
            }
        }

        public virtual IDataEntryList GetDataEntryList(string propName)
        {
           return null;
        }

        public virtual IDataInfo GetInfo()
        {
            IDataInfo dataInfo = new DataInfo();

            // Both timestamp properties must be declared on the concrete block, because reflection
            // looks them up by name. The date value, truncated to whole days, is added to
            // DateTime.MinValue and the time value as milliseconds; for example, date 2 and time
            // 90000 give two days and 90 seconds after DateTime.MinValue.
            IDataEntry datePortion = (IDataEntry)GetType().GetProperty("TimeStampDatePortion").GetValue(this);
            IDataEntry timePortion = (IDataEntry)GetType().GetProperty("TimeStampTimePortion").GetValue(this);

            if (datePortion != null)
            {
                dataInfo.TimeStamp = DateTime.MinValue.AddDays((long)Convert.ToDouble(datePortion.Value));
                dataInfo.TimeStamp = dataInfo.TimeStamp.AddMilliseconds(Convert.ToDouble(timePortion.Value));
            }
            else
            {
                // With no date entry, the current local time is used, so the result differs from
                // call to call.
                dataInfo.TimeStamp  = DateTime.Now;
            }
            dataInfo.Index = Index;     
            dataInfo.Type = Type;
            return dataInfo;
        }

        public virtual void SetInfo(IDataInfo dataInfo)
        {
        
        }
    }
}

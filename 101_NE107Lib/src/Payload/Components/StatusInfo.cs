using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace NE107.Lib.Payload.Components
{
    /// <summary>
    /// The StatusInfo class represents all the NE107 status information formatted
    /// </summary>
    [Serializable]
    public class StatusInfo
    {
        /// <summary>
        /// Information status mask
        /// </summary>
        public const ulong InformationStatusMask = 1;

        /// <summary>
        /// Empty status mask
        /// </summary>
        public const ulong EmptyStatusMask = 0;

        /// <summary>
        /// Maintenance required status mask
        /// </summary>
        public const ulong MaintenanceStatusMask = (1 << 2);

        /// <summary>
        /// Function check status mask
        /// </summary>
        public const ulong FunctionCheckStatusMask = (1 << 4);

        /// <summary>
        /// Out of specification status mask
        /// </summary>
        public const ulong OutOfSpecificationStatusMask = (1 << 5);

        /// <summary>
        /// Failure status mask
        /// </summary>
        public const ulong FailureStatusMask = (1 << 6);

        /// <summary>
        /// Default category mask used for the "fallback groups"
        /// </summary>
        public const ulong DefaultCategoryForFallbackGroups = (1 << 7);


        //Indicates if the status info has mapping capabilities
        public bool hasMappingCapabilities = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:NE107.Lib.Payload.Components.StatusInfo"/> class
        /// </summary>
        public StatusInfo(bool compressionEnabled, bool isGDCMapping, bool hasMappingCapabilities = true)
        {
            // Unlike the mapping flag, compression and GDC mapping can still be changed through
            // their properties later.
            IsCompressionEnabled = compressionEnabled;
            IsGDCMapping = isGDCMapping;
            this.hasMappingCapabilities = hasMappingCapabilities;
            statusCategories = new List<Category>();
            eventGroups = new Dictionary<ulong, EventGroup>();
        }

        readonly List<Category> statusCategories;
        readonly Dictionary<ulong, EventGroup> eventGroups;
        /// <summary>
        /// 255 starts with all eight condition bits set.
        /// </summary>
        int conditionMask = 255;

        /// <summary>
        /// Condition mask used for filtering events and groups.
        /// Only events and groups that have their condition mask matching this mask are considered.
        /// </summary>
        public int ConditionMask
        {
            // Setting the mask pushes it to every group that already exists; groups added
            // afterwards are not updated here.
            get
            {
                return conditionMask;
            }
            set
            {
                // Groups are updated with the new value only after it is stored.
                conditionMask = value;

                foreach ( var eventGroup in eventGroups.Values )
                {
                    if ( eventGroup != null )
                    {
                        eventGroup.UpdateCommunicationMask( conditionMask );
                    }
                }
            }
        }
        
        /// <summary>
        /// Mapping of event groups to categories as it comes in the raw data
        /// </summary>
        public string DeviceMappingInformation { get; private set; }

        /// <summary>
        /// Indices of the raised event groups, as extracted from the raw group status
        /// </summary>
        public List<ulong> RaisedGroupIndices { get; set; } = new List<ulong>();

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:NE107.Lib.Payload.Components.StatusInfo"/> message compression is enabled
        /// </summary>
        /// <value><c>true</c> if message compression; otherwise, <c>false</c>.</value>
        public bool IsCompressionEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:NE107.Lib.Payload.Components.StatusInfo"/> object uses GDC mapping
        /// </summary>
        /// <value><c>true</c> if is GDC mapping; otherwise, <c>false</c>.</value>
        public bool IsGDCMapping { get; set; }
        
        /// <summary>
        /// Every mapping and raw-data method calls this first, so a StatusInfo built without
        /// mapping capabilities throws InvalidOperationException instead of returning data.
        /// </summary>
        void CheckMappingCapabilities()
        {
            // This object has been configured to have no access to the status mapping features.
            if ( !hasMappingCapabilities )
            {
                throw new InvalidOperationException( $"{nameof( StatusInfo )} has no mapping capabilities" );
            }
        }

        /// <summary>
        /// Adds a category to the status/event information structure
        /// </summary>
        /// <param name="c">Category</param>
        internal void AddCategory(Category c)
        {
            statusCategories.Add(c);
        }

        /// <summary>
        /// Set an event group in the status/event information structure
        /// </summary>
        /// <param name="eventGroupIndex">Event group index</param>
        /// <param name="eventGroup">Event group</param>
        internal void SetEventGroup(int eventGroupIndex, EventGroup eventGroup)
        {
            // Add throws when the index already exists, so a fallback group can only be created
            // for an index that is still free.
            eventGroups.Add((ulong)eventGroupIndex, eventGroup);
        }

        /// <summary>
        /// Gets the logic or of the categories mask bits defined
        /// </summary>
        protected ulong GetOverallCategoryMask()
        {
            // With the five standard categories the result is 1|4|16|32|128 = 0xB5.
            ulong mask = 0;
            foreach ( var category in statusCategories )
            {
                if ( category != null )
                {
                    mask |= category.Mask;
                }
            }

            return mask;
        }

        /// <summary>
        /// Maps the 3 bits (if any) associated to an event group in the raw data provided by the FSM (detailed_status_mapped_event_groups)
        /// from the 32 available bits the group can have associated any logic or of [ #CategoryFailureMask | #CategoryFunctionCheckMask | #CategoryInfoMask | #CategoryMaintenanceMask | #CategoryOutOfSpecMask ]
        /// </summary>
        /// <returns>Category mask (Int64.MaxValue if the data could not be fetched)</returns>
        /// <param name="groupIndex">Group index.</param>
        protected ulong GetCategoryMaskFromMapping(int groupIndex)
        {
            // DeviceMappingInformation must already be set by SetMapping; when it is null, the
            // Length check below throws.
            CheckMappingCapabilities();

            // Int64.MaxValue signals that no mapping is available, which happens whenever the
            // string is not exactly 64 characters.
            ulong result = (ulong)Int64.MaxValue;

            //If no group mapping message is coming - default mapping to each group - Information
            if ( DeviceMappingInformation.Length == 64 )
            {
                //Each group have by default 1 category
                result = Convert.ToUInt64( ( DeviceMappingInformation[groupIndex * 2].ToString() + DeviceMappingInformation[groupIndex * 2 + 1].ToString() ), 16 );
            }

            return result;
        }

        /// <summary>
        /// Returns categories that have at least one group with at least one event raised
        /// </summary>
        public List<Category> GetRaisedCategories(bool skipGroupsWithAllEventsFilteredOut = true)
        {
            List<Category> statusListOfRaisedCategories = new List<Category>();
            
            //Calculate the raised categories mask
            ulong raisedCategories = 0;

            // Groups with a category mask of zero are already left out of this list.
            List<EventGroup> raisedGroups = GetRaisedGroups(skipGroupsWithAllEventsFilteredOut);

            foreach ( var group in eventGroups.Values )
            {
                // Contains makes this loop quadratic in the number of groups.
                if ( group != null && raisedGroups.Contains( group ) && group.GetRaisedEvents( skipGroupsWithAllEventsFilteredOut, false ).Count > 0 )
                {
                    raisedCategories |= group.CategoryMask;
                }
            }

            //Now we have the raised categories (the ones that where used and have at least one event raised on one of their groups
            for(int i = 7; i >= 0; i--)
            {
                // Only bits 0 to 7 are checked, so mask bits above 7 never produce a raised
                // category.
                ulong mask = (ulong)(1 << i);
                if((raisedCategories & mask) != 0)
                {
                    //add the category to the list...
                    foreach(Category cat in statusCategories)
                    {
                        if(cat.Mask == mask)
                        {
                            // A category is added once for each matching entry, so loading
                            // categories twice lists them twice.
                            statusListOfRaisedCategories.Add(cat);
                        }
                    }
                }
            }

            // The sort uses Category.CompareTo, which places the highest Id (Failure) first.
            statusListOfRaisedCategories.Sort();

            return statusListOfRaisedCategories;
        }

        /// <summary>
        /// Gets the raised groups associated with the categoryID (which can be either a #CategoryFailureMask | #CategoryFunctionCheckMask | #CategoryInfoMask | #CategoryMaintenanceMask | #CategoryOutOfSpecMask).
        /// Skipping the groups whose event count equals to 0.
        /// </summary>
        /// <returns>The raised groups.</returns>
        /// <param name="categoryID">Category identifier.</param>
        public List<EventGroup> GetRaisedGroups(ulong categoryID, bool skipGroupsWithAllEventsFilteredOut = true)
        {
            List<EventGroup> tmpRaisedEventGroups = new List<EventGroup>();

            // categoryID is matched against Category.Id (0 to 4), not against a mask value.
            Category category = GetCategory(categoryID);
            if(category==null)
            {
                // Returns null rather than an empty list when the id is unknown.
                return null;
            }

            foreach(var group in eventGroups.Values)
            {
                //if the group mask contains the category ID parameter...
                if(group!=null && ((group.CategoryMask & (1UL << (int)category.MaskBit))!=0) && group.GetRaisedEvents(skipGroupsWithAllEventsFilteredOut,false).Count>0)
                {
                    //add it to the output list
                    tmpRaisedEventGroups.Add(group);
                }
            }

            // This uses EventGroup's own ordering, not category priority.
            tmpRaisedEventGroups.Sort();

            return tmpRaisedEventGroups;
        }

        /// <summary>
        /// Returns alls groups with enabled and raised events
        /// </summary>
        public List<EventGroup> GetRaisedGroups(bool skipGroupsWithAllEventsFilteredOut = true)
        {
            List<EventGroup> statusListOfRaisedEventGroups = new List<EventGroup>();
            
            foreach(var group in eventGroups.Values)
            {
                if(group != null && group.CategoryMask!=0 && group.GetRaisedEvents(skipGroupsWithAllEventsFilteredOut, false).Count>0)
                {
                    //add it to the list...
                    statusListOfRaisedEventGroups.Add(group);
                }
            }

            // The comparer calls GetHighestPriorityCategory, which throws if a group in the list
            // has no dictionary entry under its Id.
            statusListOfRaisedEventGroups.Sort(new GroupPriorityComparer(this));

            return statusListOfRaisedEventGroups;
        }
        
        /// <summary>
        /// Gets the raised events for a certain group.
        /// </summary>
        /// <returns>The raised events.</returns>
        /// <param name="eventGroupIndex">Event group index.</param>
        public List<Event> GetRaisedEvents(ulong eventGroupIndex, bool skipFilteredOutEvents=true)
        {
            EventGroup eventGroupObj;
            eventGroups.TryGetValue(eventGroupIndex, out eventGroupObj);

            // A group whose category mask is zero counts as unmapped and yields null, the same as
            // a missing group.
            if(eventGroupObj!=null && eventGroupObj.CategoryMask==0)
            {
                eventGroupObj = null;
            }

            if (eventGroupObj == null)
            {
                return null;
            }

            return eventGroupObj.GetRaisedEvents(skipFilteredOutEvents, false);
        }

        /// <summary>
        /// Gets a Category structure from a status categories mask bit
        /// </summary>
        /// <returns>Category</returns>
        /// <param name="categoryIndex">Category index.</param>
        public Category GetCategory(ulong categoryIndex)
        {
            foreach(Category cat in statusCategories)
            {
                // The lookup is by Id, although the member documentation speaks of a mask bit.
                if(cat.Id == categoryIndex)
                {
                    return cat;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets a sorted copy of the Category List
        /// </summary>
        public List<Category> GetCategories()
        {
            var categoryList = new List<Category>();

            foreach ( var category in statusCategories )
            {
                categoryList.Add( category );
            }

            categoryList.Sort();

            return categoryList;
        }
        
        /// <summary>
        /// Add a fallback group that is not part of the configuration but received in the payload
        /// </summary>
        /// <param name="id">id for the group that will be used to look up further infos</param>
        /// <param name="mask">category mask</param>
        public void AddFallbackGroup(ulong id, ulong mask)
        {
            // The cast to int truncates ids that do not fit in an int.
            EventGroup group = EventGroup.CreateFallbackGroup( (int)id );

            if(mask==0)
            {
                // A zero mask becomes bit 7, the same bit as Failure's mask, so fallback groups
                // with no mapping show under Failure.
                mask = DefaultCategoryForFallbackGroups;
            }

            group.CategoryMask = mask;
            
            SetEventGroup( (int)id, group );
        }

        /// <summary>
        /// Gets an event group by its group index /id
        /// </summary>
        public EventGroup GetEventGroup( ulong eventGroupIndex )
        {
            EventGroup eventGroup;
            eventGroups.TryGetValue( eventGroupIndex, out eventGroup );

            return eventGroup;
        }

        /// <summary>
        /// Returns a List of all existing event groups
        /// </summary>
        public List<EventGroup> GetUnsortedEventGroups(bool skipGroupsWithAllEventsFilteredOut = true)
        {
            var unsortedGroups = new List<EventGroup>();

            foreach(var eventGroup in eventGroups.Values)
            {
                if(!skipGroupsWithAllEventsFilteredOut || eventGroup == null || !eventGroup.IsGroupEmpty)
                {
                    unsortedGroups.Add(eventGroup);
                }
            }

            return unsortedGroups;
        }

        /// <summary>
        /// Gets the event groups sorted by category priority or by their default order
        /// </summary>
        public List<EventGroup> GetEventGroups(bool sortByCategoryPriority, bool skipGroupsWithAllEventsFilteredOut = true)
        {
            var unsortedGroups = GetUnsortedEventGroups(skipGroupsWithAllEventsFilteredOut);
            if(sortByCategoryPriority)
            { 
                unsortedGroups.Sort(new GroupPriorityComparer(this));
            }
            else
            {
                unsortedGroups.Sort();
            }

            return unsortedGroups;
        }

        /// <summary>
        /// Gets the event highest priority category (for a given group ID)
        /// </summary>
        /// <param name="a_groupID">The group ID.</param>
        public Category GetHighestPriorityCategory(ulong a_groupID, bool skipGroupsWithAllEventsFilteredOut=true)
        {
            List<Category> categories = new List<Category>();

            foreach(Category cat in statusCategories)
            {
                // eventGroups indexed directly throws KeyNotFoundException for an unknown group
                // id, and a null group throws NullReferenceException here before the null check
                // below is reached.
                if ( ( eventGroups[a_groupID].CategoryMask & cat.Mask ) != 0 )
                {
                    if ( !skipGroupsWithAllEventsFilteredOut || eventGroups[a_groupID]==null || !eventGroups[a_groupID].IsGroupEmpty )
                    {
                        categories.Add(cat);
                    }
                }
            }

            // After sorting, index 0 holds the highest category Id, which is the highest priority.
            categories.Sort();

            if(categories.Count>0)
            {
                return categories[0];
            }

            return null;
        }

        /// <summary>
        /// Gets an event details structure from the given event and group ids
        /// </summary>
        /// <returns>Event</returns>
        /// <param name="a_groupID">The group ID.</param>
        /// <param name="a_eventID">The event ID.</param>
        public Event GetEvent(ulong a_groupID, ulong a_eventID, bool skipFilterEvent=true)
        {
            EventGroup eventGroup = GetEventGroup( a_groupID );

            if(eventGroup==null)
            {
                return null;
            }

            return eventGroup.GetEvent(a_eventID, skipFilterEvent, true);
        }

        /// <summary>
        /// Sets the event groups categories
        /// </summary>
        /// <param name="rawDataString">Raw data string.</param>
        public bool SetMapping( string rawDataString, bool supportInfoCategoryMask )
        {
            CheckMappingCapabilities();

            // The string is stored before validation, so it stays in place even when this method
            // returns false.
            DeviceMappingInformation = rawDataString;
            //Fix empty categories masks (if any) will be considered Information
            var overallMask = GetOverallCategoryMask();

            //Fill the category bit masks
            for ( int i = 0; i < 32; i++ )
            {
                EventGroup indexedGroup;
                eventGroups.TryGetValue( (ulong)i, out indexedGroup );

                //Get category from mapping
                var indexedMask = GetCategoryMaskFromMapping( i );
                // When the string length is not 64, no group is changed and the method still
                // returns true.
                if ( indexedMask != (ulong)Int64.MaxValue )
                {
                    // Rejection can happen part way through the loop, so groups with lower indices
                    // keep the new masks already assigned.
                    if ( ( indexedMask & overallMask ) != indexedMask )
                    {
                        //The Ne107 category being sent is not supported, return false to notify the caller
                        return false;
                    }

                    // Without Info support an unmapped byte of 0 becomes the Information mask, 1.
                    if ( !supportInfoCategoryMask && indexedMask == StatusInfo.EmptyStatusMask )
                    {
                        //if the group has no mapping and the user doesnt want to see the info category...
                        indexedMask = StatusInfo.InformationStatusMask;
                    }

                    if ( indexedGroup == null )
                    {
                        //add fallback group
                        AddFallbackGroup( (ulong)i, indexedMask );
                    }
                    else
                    {
                        indexedGroup.CategoryMask = indexedMask;
                    }
                }
            }

            return true;

        }

        /// <summary>
        /// Gets the event groups categories
        /// </summary>
        /// <returns>The mapping.</returns>
        public string GetMapping(bool supportInfoCategoryMask)
        {
            // This mirrors SetMapping: 32 groups, two hex digits each, 64 characters in total.
            CheckMappingCapabilities();

            var mappingString = new StringBuilder();

            //Fill the category bit masks
            for (int i = 0; i < 32; i++)
            {
                EventGroup indexedGroup;
                eventGroups.TryGetValue((ulong)i, out indexedGroup);

                if (indexedGroup != null)
                {
                    ulong mask = indexedGroup.CategoryMask;

                    // Reverses the substitution in SetMapping, so a round trip without Info
                    // support turns 1 back into 0.
                    if(!supportInfoCategoryMask && mask== StatusInfo.InformationStatusMask)
                    {
                        mask = StatusInfo.EmptyStatusMask;
                    }

                    // Masks above 0xFF produce more than two digits, which changes the length and
                    // makes this method return null.
                    mappingString.Append( string.Format( "{0:X2}", (short)mask ) );
                }
                else
                {
                    mappingString.Append(string.Format("{0:X2}", 0));
                }
            }

            if ( mappingString.Length != 64)
            {
                return null;
            }

            return mappingString.ToString();
        }

        /// <summary>
        /// uses the raw NE107 data group raised mask to generate a sorted list of int index for each bit raised (also ignores group indices higher than the one supported)
        /// </summary>
        /// <param name="a_rawDataString"></param>
        /// <param name="raisedGroups"></param>
        public bool ExtractRaisedGroupIndices(string a_rawDataString, out List<ulong> raisedGroups)
        {
            CheckMappingCapabilities();

            raisedGroups = new List<ulong>();

            int strLength = a_rawDataString.Length;
            // The number of groups is rounded up to whole bytes; the string must hold two hex
            // digits for each byte.
            int dataLength = (int)Math.Ceiling( (double)(EventGroup.MaxNumberOfGroups) / 8 );

            if (strLength != dataLength * 2)
            {
                return false;
            }

            int groupIndex = 0;

            for (int i = 0; i < dataLength; i++)
            {
                // The bits of each byte are read from least significant upward, so bit j of byte i
                // stands for group i*8+j.
                int rawGroupBits = (int)(Convert.ToUInt32( ( a_rawDataString[i * 2].ToString() + a_rawDataString[i * 2 + 1].ToString() ), 16 ));

                for ( int j = 0; j < sizeof( byte ) * 8; j++ )
                {
                    if ( ( rawGroupBits & ( 1 << j ) ) != 0 )
                    {
                        raisedGroups.Add( (ulong)j + (ulong)groupIndex );
                    }
                }

                groupIndex += sizeof( byte ) * 8;
            }

            // Indices with no group sort as null, which places them last.
            raisedGroups.Sort(new GroupPriorityComparer_Idx(this));

            return true;
        }

        /// <summary>
        /// Sets the event raised bit mask for the configured NE107 structure using the raw NE107 bit mask
        /// </summary>
        /// <param name="a_rawDataString"></param>
        public bool SetGroupStatus( ulong groupID, string a_rawDataString )
        {
            CheckMappingCapabilities();

            // groupID is unsigned, so the first test never holds; the upper limit is the value 1
            // << 5 = 32.
            if ( groupID < 0 || groupID >= OutOfSpecificationStatusMask )
            {
                return false;
            }

            EventGroup eventGroup;
            eventGroups.TryGetValue( groupID, out eventGroup );
            if(eventGroup==null)
            {
                //Add a "fallback" group
                AddFallbackGroup(groupID, GetCategoryMaskFromMapping((int)groupID));
                eventGroup = eventGroups[groupID];
            }

            int strLength = a_rawDataString.Length;
            int dataLength = (int)Math.Ceiling((double)(EventGroup.MaxNumberOfEvents) / 8);

            // The event bits are expected as two hex digits for each byte of MaxNumberOfEvents.
            if (strLength != dataLength * 2)
            {
                return false;
            }
            int eventIndex = 0;

            for (int i = 0; i < dataLength; i++)
            {
                int rawEventBits = (int)(Convert.ToUInt32(a_rawDataString[i * 2].ToString() + a_rawDataString[i * 2 + 1].ToString(), 16));

                for (int j = 0; j < sizeof(byte) * 8; j++)
                {
                    int currentIdx = j + eventIndex;
                    
                    bool raised = ( rawEventBits & ( 1 << j ) ) != 0;

                    // Both flags of SetEventRaised receive the same raised value.
                    eventGroup.SetEventRaised( currentIdx , raised, raised);
                }

                eventIndex += sizeof(byte) * 8;
            }

            return true;
        }

        public bool SetGroupMask(ulong groupID, string a_rawDataString)
        {
            CheckMappingCapabilities();

            // An unknown or null group id returns false.
            if ( groupID < 0 || groupID >= OutOfSpecificationStatusMask || !eventGroups.ContainsKey(groupID) || eventGroups[groupID]==null )
            {
                return false;
            }

            int strLength = a_rawDataString.Length;
            int dataLength = (int)Math.Ceiling((double)(EventGroup.MaxNumberOfEvents) / 8);

            if (strLength != dataLength * 2)
            {
                return false;
            }

            int eventIndex = 0;

            for (int i = 0; i < dataLength; i++)
            {
                int rawEventBits = (int)(Convert.ToUInt32( ( a_rawDataString[i * 2].ToString() + a_rawDataString[i * 2 + 1].ToString() ), 16 ));

                for (int j = 0; j < sizeof(byte) * 8; j++)
                {
                    int currentIdx = j + eventIndex;

                    bool mask = ( rawEventBits & ( 1 << j ) ) != 0;

                    // Bit j of byte i enables event i*8+j.
                    eventGroups[groupID].SetEventEnabled(currentIdx, mask, false);
                }

                eventIndex += sizeof(byte) * 8;
            }

            return true;
        }

        /// <summary>
        /// Writes the enabled flags of the group's events into the raw event bit mask; bits of events the group does not hold are kept
        /// </summary>
        public string UpdateGroupMask(ulong groupID, string a_rawDataString)
        {
            CheckMappingCapabilities();

            EventGroup eventGroup;
            eventGroups.TryGetValue( groupID, out eventGroup );
            int dataLength = (int)Math.Ceiling((double)(EventGroup.MaxNumberOfEvents) / 8);

            if ( eventGroup == null || a_rawDataString.Length != dataLength * 2 )
            {
                return a_rawDataString;
            }

            var mappingString = new StringBuilder();

            for (int i = 0; i < dataLength; i++)
            {
                int rawEventBits = (int)(Convert.ToUInt32( ( a_rawDataString[i * 2].ToString() + a_rawDataString[i * 2 + 1].ToString() ), 16 ));

                for (int j = 0; j < sizeof(byte) * 8; j++)
                {
                    var eEvent = eventGroup.GetEvent( (ulong)(j + i * sizeof(byte) * 8), false, true );
                    if ( eEvent != null )
                    {
                        rawEventBits = eEvent.Enabled ? ( rawEventBits | ( 1 << j ) ) : ( rawEventBits & ~( 1 << j ) );
                    }
                }

                mappingString.Append( string.Format( "{0:X2}", rawEventBits ) );
            }

            return mappingString.ToString();
        }

        /// <summary>
        /// Set all GroupStatus based on the raw, but expanded bit set information that was received over CAN.
        /// </summary>
        public void SetRaisedEvents( uint[] detailedStatusMappedEventGroups )
        {
            CheckMappingCapabilities();

            // Only the first 32 array entries are read, one per group; a shorter array leaves the
            // remaining groups untouched.
            for ( int i = 0; i < 32; i++ )
            {
                if ( i < detailedStatusMappedEventGroups.Length )
                {
                    //Iterating from least significant bit
                    uint rawEventGroupBits = detailedStatusMappedEventGroups[i];
                    // Events are only ever raised here and never cleared; call ClearRaisedEvents
                    // first to start from a reset state.
                    for ( int j = 0; j < 32; j++ )
                    {
                        if ( ( rawEventGroupBits & ( 1u << j ) ) != 0 )
                        {
                            // This uses the default skipFilterEvent of true, so events that are
                            // filtered out are not returned and stay unraised.
                            var raisedEvent = GetEvent((ulong)i, (ulong)j);
                            if ( raisedEvent != null )
                            {
                                raisedEvent.Raised = true;
                            }
                        }
                    }
                }
            }
        }

        #region Clear methods

        public void ClearRaisedEvents()
        {
            // Only non-empty groups are visited here, because the default skips groups whose
            // events are all filtered out.
            foreach ( var evtGrp in GetEventGroups( sortByCategoryPriority: false ) )
            {
                if ( evtGrp != null )
                {
                    // "00000000" is four bytes and only matches when MaxNumberOfEvents rounds up
                    // to 32; with any other size the call returns false and nothing is cleared.
                    SetGroupStatus( evtGrp.Id, "00000000" );
                }
            }
        }
        #endregion
    }
}

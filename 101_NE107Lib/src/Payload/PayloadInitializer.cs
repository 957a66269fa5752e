using System;

using TextResources;
using TextResources.ResourceManager;

using LogLibrary;

using NE107.Lib.Internationalization;
using NE107.Lib.Config;
using NE107.Lib.Payload.Components;

namespace NE107.Lib.Payload
{
    /// <summary>
    /// Payload Initializer class - facilitates configuration loading and initialization of the NE107 status info
    /// </summary>
    public static class PayloadInitializer
    {
        private const string TextResourceExtension = ".xml";

        /// <summary>
        /// NE107 Information category code
        /// </summary>
        public const string CategoryInfoCode = "I";

        /// <summary>
        /// NE107 Information category icon
        /// </summary>
        public const string CategoryInfoIcon = @"Resources\NE107_Information.ico";

        /// <summary>
        /// NE107 Information category bit
        /// </summary>
        public const int CategoryInfoBit = 0;

        /// <summary>
        /// NE107 Information category identifier
        /// </summary>
        public const int CategoryInfoId = 0;

        /// <summary>
        /// NE107 Maintenance required status
        /// </summary>
        public const string CategoryMaintenanceCode = "M";

        /// <summary>
        /// NE107 Maintenance required status icon
        /// </summary>
        public const string CategoryMaintenanceIcon = @"Resources\NE107_MaintenanceRequired.ico";

        /// <summary>
        /// NE107 Maintenance required status bit
        /// </summary>
        public const int CategoryMaintenanceBit = 2;

        /// <summary>
        /// NE107 Maintenance required status identifier
        /// </summary>
        public const int CategoryMaintenanceId = 1;

        /// <summary>
        /// NE107 Function check status
        /// </summary>
        public const string CategoryFunctionCheckCode = "C";

        /// <summary>
        /// NE107 Function check status icon
        /// </summary>
        public const string CategoryFunctionCheckIcon = @"Resources\NE107_FunctionCheck.ico";

        /// <summary>
        /// NE107 Function check status bit
        /// </summary>
        public const int CategoryFunctionCheckBit = 4;

        /// <summary>
        /// NE107 Function check status identifier
        /// </summary>
        public const int CategoryFunctionCheckId = 2;

        /// <summary>
        /// NE107 Out of specifications status
        /// </summary>
        public const string CategoryOutOfSpecCode = "S";

        /// <summary>
        /// NE107 Out of specifications status
        /// </summary>
        public const string CategoryOutOfSpecIcon = @"Resources\NE107_OutOfSpec.ico";

        /// <summary>
        /// NE107 Out of specifications status bit
        /// </summary>
        public const int CategoryOutOfSpecBit = 5;

        /// <summary>
        /// NE107 Out of specifications status identifier
        /// </summary>
        public const int CategoryOutOfSpecId = 3;

        /// <summary>
        /// NE107 Failure status
        /// </summary>
        public const string CategoryFailureCode = "F";

        /// <summary>
        /// NE107 Failure status
        /// </summary>
        public const string CategoryFailureIcon = @"Resources\NE107_Failure.ico";

        /// <summary>
        /// NE107 Failure status bit
        /// </summary>
        public const int CategoryFailureBit = 7;

        /// <summary>
        /// NE107 failure status identifier
        /// </summary>
        public const int CategoryFailureId = 4;

        /// <summary>
        /// NE107 Device OK status
        /// </summary>
        public const string DeviceOkIcon = @"Resources\NE107_OK.ico";

        /// <summary>
        /// NE107 Status inactive
        /// </summary>
        public const string StatusInactiveIcon = @"Resources\NE107_Inactive.png";

        #region private fields

        // NE107 Lib text resources ; private reference so it can be used in loading methods
        private static NE107LibTexts ne107LibTexts;

        // Reference used for all string resources
        static ITextResourceManager textResourceManager;

        #endregion

        /// <summary>
        /// Initializes the status info filling its all structure based on the provided configuration (may vary from one device to another)
        /// </summary>
        public static void Initialize(StatusInfo infoSet, INE107StatusConfig statusConfig, string language, ITextResourceManager textResManager, ILogger logger)
        {
            //Set the text resource manager
            textResourceManager = textResManager;
            // Must run before LoadCategories and LoadGroupsAndEvents, which read labels and
            // fallbacks from this field.
            ne107LibTexts = textResManager.NE107LibTexts();

            // Categories are loaded first so that later sorting and mask checks can find them;
            // each Initialize call appends another five categories to the same StatusInfo.
            LoadCategories(infoSet);
            LoadGroupsAndEvents(infoSet, statusConfig, language, logger);
        }

        #region configuration loading

        //Method that loads the status/categories for NE107 2018 structure - requires text resource manager to be loaded
        static void LoadCategories(StatusInfo infoSet)
        {
            // Category ids 0 to 4 set priority, with Failure the highest; bits 0, 2, 4, 5 and 7
            // give the masks, so Failure's mask is 1 << 7 = 128.
            Category category = new Category(CategoryInfoCode, ne107LibTexts.NE107_CATEGORY_INFO, ne107LibTexts.NE107_CATEGORY_DESC_INFO, CategoryInfoIcon, CategoryInfoBit, CategoryInfoId);
            infoSet.AddCategory(category);

            category = new Category(CategoryMaintenanceCode, ne107LibTexts.NE107_CATEGORY_MAINTENANCE, ne107LibTexts.NE107_CATEGORY_DESC_MAINTENANCE, CategoryMaintenanceIcon, CategoryMaintenanceBit, CategoryMaintenanceId);
            infoSet.AddCategory(category);

            category = new Category(CategoryFunctionCheckCode, ne107LibTexts.NE107_CATEGORY_FUNCTION_CHECK, ne107LibTexts.NE107_CATEGORY_DESC_FUNCTION_CHECK, CategoryFunctionCheckIcon, CategoryFunctionCheckBit, CategoryFunctionCheckId);
            infoSet.AddCategory(category);

            category = new Category(CategoryOutOfSpecCode, ne107LibTexts.NE107_CATEGORY_OUT_OF_SPEC, ne107LibTexts.NE107_CATEGORY_DESC_OUT_OF_SPEC, CategoryOutOfSpecIcon, CategoryOutOfSpecBit, CategoryOutOfSpecId);
            infoSet.AddCategory(category);

            category = new Category(CategoryFailureCode, ne107LibTexts.NE107_CATEGORY_FAILURE, ne107LibTexts.NE107_CATEGORY_DESC_FAILURE, CategoryFailureIcon, CategoryFailureBit, CategoryFailureId);
            infoSet.AddCategory(category);
        }

        //Method that loads the groups/events for NE107 2018 structure - requires text resource manager to be loaded
        static void LoadGroupsAndEvents(StatusInfo infoSet, INE107StatusConfig statusConfig, string language, ILogger logger)
        {
            // The fallbacks are static, so they apply to every group and event in the process and
            // are replaced on each load.
            EventGroup.DescriptionFallback = ne107LibTexts.NE107_FALLBACK_GROUP_DESCRIPTION;
            EventGroup.LabelFallback = ne107LibTexts.NE107_FALLBACK_GROUP_LABEL;

            Event.DescriptionFallback = ne107LibTexts.NE107_FALLBACK_EVENT_DESCRIPTION;
            Event.LabelFallback = ne107LibTexts.NE107_FALLBACK_EVENT_LABEL;
            Event.MeasureFallback = ne107LibTexts.NE107_FALLBACK_EVENT_MEASURE_TO_SOLVE;

            // Go through every event group
            for ( int i = 0; i < statusConfig.EventGroups.Length; i++ )
            {
                INE107EventGroup grp = statusConfig.EventGroups[i];
                if ( grp == null )
                {
                    continue;
                }

                // The language argument only decides whether a group is loaded; groups without a
                // label in that language are skipped entirely.
                string labelEventGroup = grp.GetMessageEventGroup( language )?.Trim();
                if ( string.IsNullOrEmpty( labelEventGroup ) )
                {
                    continue;
                }

                // The label is resolved lazily with the manager's current language, so it follows
                // later language switches instead of staying fixed to the load language.
                ITextResource groupLabel = new DelegateTextResource( () => grp.GetMessageEventGroup( textResourceManager.CurrentLanguage ) );
                textResourceManager.RegisterTextResource<ITextResource>( groupLabel, false );

                // Description and measures are null for groups; only events carry them.
                EventGroup loadedEvtGrp = new EventGroup( groupLabel, null, null, (ulong)grp.GroupNumber );
                if ( grp.ExternalGroupNumber.HasValue )
                {
                    // The cast to byte keeps only the low 8 bits of larger values.
                    loadedEvtGrp.ExternalGroupNumber = (byte)grp.ExternalGroupNumber.Value;
                }
                loadedEvtGrp.MappingFixed = grp.IsMappingFixed;
                if ( grp.DefaultMappingUlong.HasValue )
                {
                    // Without a default mapping the group keeps the mask EventGroup gives it until
                    // SetMapping assigns one.
                    loadedEvtGrp.CategoryMask = grp.DefaultMappingUlong.Value;
                }

                //Go through every event from the group
                for ( int j = 0; j < grp.Events.Length; j++ )
                {
                    INE107Event evt = grp.Events[j];
                    if ( evt == null )
                    {
                        continue;
                    }

                    // As with groups, an event without a label in the load language is dropped.
                    string labelEvent = evt.GetDisplayMessageSingleEvent( language )?.Trim();
                    if ( string.IsNullOrEmpty( labelEvent ) )
                    {
                        continue;
                    }

                    //Event label
                    ITextResource eventLabel = new DelegateTextResource( () => evt.GetDisplayMessageSingleEvent( textResourceManager.CurrentLanguage ) );
                    textResourceManager.RegisterTextResource<ITextResource>( eventLabel, false );

                    //Event description
                    ITextResource descrLabel = new DelegateTextResource( () => evt.GetDescription( textResourceManager.CurrentLanguage ) );
                    textResourceManager.RegisterTextResource<ITextResource>( descrLabel, false );

                    //Event measures to solve
                    ITextResource measLabel = new DelegateTextResource( () => evt.GetMeasuresToSolve( textResourceManager.CurrentLanguage ) );
                    textResourceManager.RegisterTextResource<ITextResource>( measLabel, false );

                    //Create event object
                    int gdcObjIndex;
                    // A GDC object index that is missing or not an integer becomes -1.
                    Event loadedEvt = new Event( eventLabel, descrLabel, measLabel, ( evt.DisplayMessageGDCObj != null && int.TryParse( evt.DisplayMessageGDCObj, out gdcObjIndex ) ) ? gdcObjIndex : -1, (ulong)evt.BitNumber, evt.ConditionMask );

                    // In compression mode an event is only kept when both extended indices are
                    // configured; otherwise it is left out of its group.
                    if ( infoSet.IsCompressionEnabled )
                    {
                        if ( grp.ExtendedParameterIndex != null && evt.ExtendedBitIndex != null )
                        {
                            //Take over the extended parameter and bit index used by the compression mode
                            loadedEvt.ExtendedParameterIndex = (byte)grp.ExtendedParameterIndex.Value;
                            loadedEvt.ExtendedBitIndex = (byte)evt.ExtendedBitIndex.Value;
                        }
                        else
                        {
                            // log warning because the event can't be shown in compression mode
                            if ( logger == null )
                            {
                                // With no logger the event is still skipped, only silently.
                                continue;
                            }

                            logger.Warn( $"NE107 event skipped because compression is set and the extended parameter index / bit index are missing in the NE107 configuration excel file!" );
                            continue;
                        }
                    }

                    //Assign event to group
                    loadedEvtGrp.AddEvent( loadedEvt );
                }

                // Dictionary.Add throws if two configured groups share a group number; the group
                // is added even when all of its events were skipped.
                infoSet.SetEventGroup( grp.GroupNumber, loadedEvtGrp );
            }
        }

        #endregion
    }
}

/*
 * Maps a block of 49 consecutive device arguments, starting at a caller-given offset, onto named
 * parameters for one current output, and exposes them through ICurrentOutputArgs. Each property
 * wraps the argument at Offset plus a fixed index the first time it is read, and stores the
 * wrapper in a public field, so later reads, ClassArguments and the interface views all share one
 * instance. Six parameters are selection lists backed by an enumeration container; the rest are
 * plain double wrappers. Indexing happens only on first read, so the argument list must reach
 * Offset + 48 before any property is used.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;  // for IEnumerable<> 
using System.Linq;

using CurrentOutputService.Contract.GDC;  // for ICurrentOutputArgs, IRange 
using Components.Contract;  // for StandardComboMember

namespace MFC400S.ER2_0_2
    {
    /// <summary>
    /// StructureDefinition for the IO Configuration for Current_Out B 
    /// </summary>
    public class Terminal_B_Current_Out_struct : ContractBase, ICurrentOutputArgs
       {
        /// <summary>
        /// Returns the deferred iterator from ClassArguments. Nothing is created when this getter
        /// runs. Enumerating it creates all 49 wrappers in index order, and a second enumeration
        /// returns the same cached instances.
        /// </summary>
        public IEnumerable<IArgument> AllArguments
            {
            get
                {
                return ClassArguments;
                }
            }

        #region Auto-Generated-Properties


         /// <summary>
         /// Backing field for argument index 0. It stays null until Measurement_Select is first
         /// read. Because it is public, assigning a wrapper here before that read makes the
         /// property return the assigned object instead of creating one.
         /// </summary>
         public  FmtInfgdc_44050_32_ItemTypedArgument<int> _Measurement_Select;

         /// <summary>
         /// Range minimum wrappers for indices 1 to 11. Each minimum at index k pairs with the
         /// maximum at index k + 11 in MeasurementRanges; for example, Range_Min_Density at 3 pairs
         /// with Range_Max_Density at 14.
         /// </summary>
         public  HMI.Core.TypedArgument<double> _Range_Min_Concentration_1;   
         public  HMI.Core.TypedArgument<double> _Range_Min_Concentration_2;   
         public  HMI.Core.TypedArgument<double> _Range_Min_Density;   
         public  HMI.Core.TypedArgument<double> _Range_Min_DiagHz;   
         public  HMI.Core.TypedArgument<double> _Range_Min_DiagNoUnit;   
         public  HMI.Core.TypedArgument<double> _Range_Min_DiagOhm;   
         public  HMI.Core.TypedArgument<double> _Range_Min_DiagPercent;   
         public  HMI.Core.TypedArgument<double> _Range_Min_Flow_Velocity;   
         public  HMI.Core.TypedArgument<double> _Range_Min_MassFlow;   
         public  HMI.Core.TypedArgument<double> _Range_Min_Temperature;   
         public  HMI.Core.TypedArgument<double> _Range_Min_VolumeFlow;   

         /// <summary>
         /// Range maximum wrappers for indices 12 to 22. They are declared in the same order as the
         /// minimums, and the tuple pairing in MeasurementRanges depends on that order.
         /// </summary>
         public  HMI.Core.TypedArgument<double> _Range_Max_Concentration_1;   
         public  HMI.Core.TypedArgument<double> _Range_Max_Concentration_2;   
         public  HMI.Core.TypedArgument<double> _Range_Max_Density;   
         public  HMI.Core.TypedArgument<double> _Range_Max_DiagHz;   
         public  HMI.Core.TypedArgument<double> _Range_Max_DiagNoUnit;   
         public  HMI.Core.TypedArgument<double> _Range_Max_DiagOhm;   
         public  HMI.Core.TypedArgument<double> _Range_Max_DiagPercent;   
         public  HMI.Core.TypedArgument<double> _Range_Max_Flow_Velocity;   
         public  HMI.Core.TypedArgument<double> _Range_Max_MassFlow;   
         public  HMI.Core.TypedArgument<double> _Range_Max_Temperature;   
         public  HMI.Core.TypedArgument<double> _Range_Max_VolumeFlow;   


         /// <summary>
         /// Selection wrapper for index 23. It is built from its own enumeration container in
         /// CreateCurrent_Span.
         /// </summary>
         public  FmtInfgdc_42486_32_ItemTypedArgument<int> _Current_Span;

         /// <summary>
         /// Current span wrappers for indices 24 to 28. Both fixed minimums share the single fixed
         /// maximum when CurrentInterval builds its pairs.
         /// </summary>
         public  HMI.Core.TypedArgument<double> _Current_Span_Custom_Min;   
         public  HMI.Core.TypedArgument<double> _Current_Span_Custom_Max;   
         public  HMI.Core.TypedArgument<double> _Current_Span_Fixed_Min_Non_Hart;   
         public  HMI.Core.TypedArgument<double> _Current_Span_Fixed_Min_Hart;   
         public  HMI.Core.TypedArgument<double> _Current_Span_Fixed_Max;   


         /// <summary>
         /// Extended span wrappers for indices 29 to 33. They follow the same custom, fixed-minimum
         /// and shared-fixed-maximum layout as the current span group.
         /// </summary>
         public  HMI.Core.TypedArgument<double> _Extended_Span_Min;   
         public  HMI.Core.TypedArgument<double> _Extended_Span_Max;   
         public  HMI.Core.TypedArgument<double> _Extended_Span_Fixed_Min_Non_Hart;   
         public  HMI.Core.TypedArgument<double> _Extended_Span_Fixed_Min_Hart;   
         public  HMI.Core.TypedArgument<double> _Extended_Span_Fixed_Max;   


         /// <summary>
         /// Selection wrapper for index 34.
         /// </summary>
         public  FmtInfgdc_38734_32_ItemTypedArgument<int> _Alarm_Code_Select;

         /// <summary>
         /// Alarm value wrappers for indices 35 to 38. ErrorCurrent checks them in a different
         /// order from their index order: Custom, High_Fixed, Low_Fixed_Hart, then
         /// Low_Fixed_Non_Hart.
         /// </summary>
         public  HMI.Core.TypedArgument<double> _Alarm_Code_Custom;   
         public  HMI.Core.TypedArgument<double> _Alarm_Code_Low_Fixed_Hart;   
         public  HMI.Core.TypedArgument<double> _Alarm_Code_Low_Fixed_Non_Hart;   
         public  HMI.Core.TypedArgument<double> _Alarm_Code_High_Fixed;   


         /// <summary>
         /// Selection wrapper for index 39.
         /// </summary>
         public  FmtInfgdc_38741_32_ItemTypedArgument<int> _Error_Condition;

         /// <summary>
         /// Wrappers for indices 40 and 41. The interface region also exposes them unchanged as
         /// LimitationThreshold and LimitationHysteresis.
         /// </summary>
         public  HMI.Core.TypedArgument<double> _Limitation_Threshold;   
         public  HMI.Core.TypedArgument<double> _Limitation_Hysteresis;   


         /// <summary>
         /// Selection wrapper for index 42. It is also returned through the explicit
         /// ICurrentOutputArgs.Polarity member.
         /// </summary>
         public  FmtInfgdc_38716_32_ItemTypedArgument<int> _Polarity;

         /// <summary>
         /// Wrappers for indices 43 to 45. Only the LFC pair has interface aliases; Damping is
         /// reached only through its property and ClassArguments.
         /// </summary>
         public  HMI.Core.TypedArgument<double> _Damping;   
         public  HMI.Core.TypedArgument<double> _LFC_Threshold;   
         public  HMI.Core.TypedArgument<double> _LFC_Hysteresis;   


         /// <summary>
         /// Selection wrapper for index 46.
         /// </summary>
         public  FmtInfgdc_38717_32_ItemTypedArgument<int> _Special_Function;

         /// <summary>
         /// Wrappers for indices 47 and 48. Index 48 is the last slot of the block, which is why
         /// StructureLength is 49.
         /// </summary>
         public  HMI.Core.TypedArgument<double> _Trimming_Min;   
         public  HMI.Core.TypedArgument<double> _Trimming_Max;   


        /// <summary>
        /// Lazily created selection argument at Offset + 0. Every property below follows the same
        /// get and set pattern.
        /// </summary>
        public FmtInfgdc_44050_32_ItemTypedArgument<int> Measurement_Select
            {
            get 
                {
                // The ?? assignment creates the wrapper only while the field is null, so each
                // wrapper is built at most once per instance and is reused from then on.
                return _Measurement_Select ?? (_Measurement_Select = CreateMeasurement_Select<int>());
                }
            // The setter copies value.Value into the existing wrapper and never replaces it. Any
            // holder of the earlier reference, such as a Range tuple, sees the new value. If the
            // target has never been read, reading the property here creates it first. Passing null
            // throws NullReferenceException when value.Value is read.
            set { Measurement_Select.Value = value.Value; }
            }


        /// <summary>
        /// Wraps Offset + 1. This is the first minimum and is paired with Range_Max_Concentration_1
        /// at Offset + 12.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_Concentration_1
            {
            get 
                {
                return _Range_Min_Concentration_1 ?? (_Range_Min_Concentration_1 = CreateRange_Min_Concentration_1<double>()); 
                } 
            // Only the value is transferred; the wrapper bound to Offset + 1 stays the same
            // object.
            set { Range_Min_Concentration_1.Value = value.Value; }
            }

        /// <summary>
        /// Wraps Offset + 2. It is paired with Range_Max_Concentration_2 and also used in the
        /// second Items entry.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_Concentration_2
            {
            get 
                {
                return _Range_Min_Concentration_2 ?? (_Range_Min_Concentration_2 = CreateRange_Min_Concentration_2<double>()); 
                } 
            set { Range_Min_Concentration_2.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 3. It forms the third tuple of MeasurementRanges together with the
        /// maximum at Offset + 14.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_Density
            {
            get 
                {
                return _Range_Min_Density ?? (_Range_Min_Density = CreateRange_Min_Density<double>()); 
                } 
            set { Range_Min_Density.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 4, paired with Offset + 15.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_DiagHz
            {
            get 
                {
                return _Range_Min_DiagHz ?? (_Range_Min_DiagHz = CreateRange_Min_DiagHz<double>()); 
                } 
            set { Range_Min_DiagHz.Value = value.Value; }
            }

        /// <summary>
        /// Wraps Offset + 5, paired with Offset + 16.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_DiagNoUnit
            {
            get 
                {
                return _Range_Min_DiagNoUnit ?? (_Range_Min_DiagNoUnit = CreateRange_Min_DiagNoUnit<double>()); 
                } 
            set { Range_Min_DiagNoUnit.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 6, paired with Offset + 17.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_DiagOhm
            {
            get 
                {
                return _Range_Min_DiagOhm ?? (_Range_Min_DiagOhm = CreateRange_Min_DiagOhm<double>()); 
                } 
            set { Range_Min_DiagOhm.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 7, paired with Offset + 18.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_DiagPercent
            {
            get 
                {
                return _Range_Min_DiagPercent ?? (_Range_Min_DiagPercent = CreateRange_Min_DiagPercent<double>()); 
                } 
            set { Range_Min_DiagPercent.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 8, paired with Offset + 19.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_Flow_Velocity
            {
            get 
                {
                return _Range_Min_Flow_Velocity ?? (_Range_Min_Flow_Velocity = CreateRange_Min_Flow_Velocity<double>()); 
                } 
            set { Range_Min_Flow_Velocity.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 9, paired with Offset + 20.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_MassFlow
            {
            get 
                {
                return _Range_Min_MassFlow ?? (_Range_Min_MassFlow = CreateRange_Min_MassFlow<double>()); 
                } 
            set { Range_Min_MassFlow.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 10, paired with Offset + 21.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_Temperature
            {
            get 
                {
                return _Range_Min_Temperature ?? (_Range_Min_Temperature = CreateRange_Min_Temperature<double>()); 
                } 
            set { Range_Min_Temperature.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 11. This is the last minimum and is paired with Offset + 22, the last
        /// maximum.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Min_VolumeFlow
            {
            get 
                {
                return _Range_Min_VolumeFlow ?? (_Range_Min_VolumeFlow = CreateRange_Min_VolumeFlow<double>()); 
                } 
            set { Range_Min_VolumeFlow.Value = value.Value; }
            }






        /// <summary>
        /// Wraps Offset + 12. This is the first maximum and is paired with
        /// Range_Min_Concentration_1 in both MeasurementRanges and Items.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Max_Concentration_1
            {
            get 
                {
                return _Range_Max_Concentration_1 ?? (_Range_Max_Concentration_1 = CreateRange_Max_Concentration_1<double>()); 
                } 
            set { Range_Max_Concentration_1.Value = value.Value; }
            }

        /// <summary>
        /// Wraps Offset + 13, paired with Range_Min_Concentration_2.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Max_Concentration_2
            {
            get 
                {
                return _Range_Max_Concentration_2 ?? (_Range_Max_Concentration_2 = CreateRange_Max_Concentration_2<double>()); 
                } 
            set { Range_Max_Concentration_2.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 14, paired with Range_Min_Density at Offset + 3.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Max_Density
            {
            get 
                {
                return _Range_Max_Density ?? (_Range_Max_Density = CreateRange_Max_Density<double>()); 
                } 
            set { Range_Max_Density.Value = value.Value; }
            }
        public HMI.Core.TypedArgument<double> Range_Max_DiagHz
            {
            get 
                {
                return _Range_Max_DiagHz ?? (_Range_Max_DiagHz = CreateRange_Max_DiagHz<double>()); 
                } 
            set { Range_Max_DiagHz.Value = value.Value; }
            }

        public HMI.Core.TypedArgument<double> Range_Max_DiagNoUnit
            {
            get 
                {
                return _Range_Max_DiagNoUnit ?? (_Range_Max_DiagNoUnit = CreateRange_Max_DiagNoUnit<double>()); 
                } 
            set { Range_Max_DiagNoUnit.Value = value.Value; }
            }
        public HMI.Core.TypedArgument<double> Range_Max_DiagOhm
            {
            get 
                {
                return _Range_Max_DiagOhm ?? (_Range_Max_DiagOhm = CreateRange_Max_DiagOhm<double>()); 
                } 
            set { Range_Max_DiagOhm.Value = value.Value; }
            }
        public HMI.Core.TypedArgument<double> Range_Max_DiagPercent
            {
            get 
                {
                return _Range_Max_DiagPercent ?? (_Range_Max_DiagPercent = CreateRange_Max_DiagPercent<double>()); 
                } 
            set { Range_Max_DiagPercent.Value = value.Value; }
            }
        public HMI.Core.TypedArgument<double> Range_Max_Flow_Velocity
            {
            get 
                {
                return _Range_Max_Flow_Velocity ?? (_Range_Max_Flow_Velocity = CreateRange_Max_Flow_Velocity<double>()); 
                } 
            set { Range_Max_Flow_Velocity.Value = value.Value; }
            }
        public HMI.Core.TypedArgument<double> Range_Max_MassFlow
            {
            get 
                {
                return _Range_Max_MassFlow ?? (_Range_Max_MassFlow = CreateRange_Max_MassFlow<double>()); 
                } 
            set { Range_Max_MassFlow.Value = value.Value; }
            }
        public HMI.Core.TypedArgument<double> Range_Max_Temperature
            {
            get 
                {
                return _Range_Max_Temperature ?? (_Range_Max_Temperature = CreateRange_Max_Temperature<double>()); 
                } 
            set { Range_Max_Temperature.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 22. This is the last range argument; the current span group starts at 23.
        /// </summary>
        public HMI.Core.TypedArgument<double> Range_Max_VolumeFlow
            {
            get 
                {
                return _Range_Max_VolumeFlow ?? (_Range_Max_VolumeFlow = CreateRange_Max_VolumeFlow<double>()); 
                } 
            set { Range_Max_VolumeFlow.Value = value.Value; }
            }


        /// <summary>
        /// Lazily created selection argument at Offset + 23. It follows the same cache-then-copy
        /// pattern as Measurement_Select.
        /// </summary>
        public FmtInfgdc_42486_32_ItemTypedArgument<int> Current_Span
            {
            get 
                {
                return _Current_Span ?? (_Current_Span = CreateCurrent_Span<int>());
                }
            set { Current_Span.Value = value.Value; }
            }


        /// <summary>
        /// Wraps Offset + 24. It is the minimum of the first CurrentInterval pair.
        /// </summary>
        public HMI.Core.TypedArgument<double> Current_Span_Custom_Min
            {
            get 
                {
                return _Current_Span_Custom_Min ?? (_Current_Span_Custom_Min = CreateCurrent_Span_Custom_Min<double>()); 
                } 
            set { Current_Span_Custom_Min.Value = value.Value; }
            }

        /// <summary>
        /// Wraps Offset + 25. It is the maximum of the first CurrentInterval pair.
        /// </summary>
        public HMI.Core.TypedArgument<double> Current_Span_Custom_Max
            {
            get 
                {
                return _Current_Span_Custom_Max ?? (_Current_Span_Custom_Max = CreateCurrent_Span_Custom_Max<double>()); 
                } 
            set { Current_Span_Custom_Max.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 26. It is the minimum of the second CurrentInterval pair, whose maximum
        /// is Current_Span_Fixed_Max.
        /// </summary>
        public HMI.Core.TypedArgument<double> Current_Span_Fixed_Min_Non_Hart
            {
            get 
                {
                return _Current_Span_Fixed_Min_Non_Hart ?? (_Current_Span_Fixed_Min_Non_Hart = CreateCurrent_Span_Fixed_Min_Non_Hart<double>()); 
                } 
            set { Current_Span_Fixed_Min_Non_Hart.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 27. It is the minimum of the third CurrentInterval pair, which shares the
        /// same maximum as the second.
        /// </summary>
        public HMI.Core.TypedArgument<double> Current_Span_Fixed_Min_Hart
            {
            get 
                {
                return _Current_Span_Fixed_Min_Hart ?? (_Current_Span_Fixed_Min_Hart = CreateCurrent_Span_Fixed_Min_Hart<double>()); 
                } 
            set { Current_Span_Fixed_Min_Hart.Value = value.Value; }
            }




        /// <summary>
        /// Wraps Offset + 28. This one instance is the maximum of two CurrentInterval pairs, so
        /// setting it changes both pairs at once.
        /// </summary>
        public HMI.Core.TypedArgument<double> Current_Span_Fixed_Max
            {
            get 
                {
                return _Current_Span_Fixed_Max ?? (_Current_Span_Fixed_Max = CreateCurrent_Span_Fixed_Max<double>()); 
                } 
            set { Current_Span_Fixed_Max.Value = value.Value; }
            }





        /// <summary>
        /// Wraps Offset + 29. It is the minimum of the first ExtendedInterval pair.
        /// </summary>
        public HMI.Core.TypedArgument<double> Extended_Span_Min
            {
            get 
                {
                return _Extended_Span_Min ?? (_Extended_Span_Min = CreateExtended_Span_Min<double>()); 
                } 
            set { Extended_Span_Min.Value = value.Value; }
            }

        /// <summary>
        /// Wraps Offset + 30. It is the maximum of the first ExtendedInterval pair.
        /// </summary>
        public HMI.Core.TypedArgument<double> Extended_Span_Max
            {
            get 
                {
                return _Extended_Span_Max ?? (_Extended_Span_Max = CreateExtended_Span_Max<double>()); 
                } 
            set { Extended_Span_Max.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 31. It is paired with Extended_Span_Fixed_Max in ExtendedInterval.
        /// </summary>
        public HMI.Core.TypedArgument<double> Extended_Span_Fixed_Min_Non_Hart
            {
            get 
                {
                return _Extended_Span_Fixed_Min_Non_Hart ?? (_Extended_Span_Fixed_Min_Non_Hart = CreateExtended_Span_Fixed_Min_Non_Hart<double>()); 
                } 
            set { Extended_Span_Fixed_Min_Non_Hart.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 32. It is also paired with Extended_Span_Fixed_Max.
        /// </summary>
        public HMI.Core.TypedArgument<double> Extended_Span_Fixed_Min_Hart
            {
            get 
                {
                return _Extended_Span_Fixed_Min_Hart ?? (_Extended_Span_Fixed_Min_Hart = CreateExtended_Span_Fixed_Min_Hart<double>()); 
                } 
            set { Extended_Span_Fixed_Min_Hart.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 33. It is shared as the maximum of the second and third ExtendedInterval
        /// pairs.
        /// </summary>
        public HMI.Core.TypedArgument<double> Extended_Span_Fixed_Max
            {
            get 
                {
                return _Extended_Span_Fixed_Max ?? (_Extended_Span_Fixed_Max = CreateExtended_Span_Fixed_Max<double>()); 
                } 
            set { Extended_Span_Fixed_Max.Value = value.Value; }
            }


        /// <summary>
        /// Lazily created selection argument at Offset + 34.
        /// </summary>
        public FmtInfgdc_38734_32_ItemTypedArgument<int> Alarm_Code_Select
            {
            get 
                {
                return _Alarm_Code_Select ?? (_Alarm_Code_Select = CreateAlarm_Code_Select<int>());
                }
            set { Alarm_Code_Select.Value = value.Value; }
            }


        /// <summary>
        /// Wraps Offset + 35. It is the first candidate ErrorCurrent checks for validity.
        /// </summary>
        public HMI.Core.TypedArgument<double> Alarm_Code_Custom
            {
            get 
                {
                return _Alarm_Code_Custom ?? (_Alarm_Code_Custom = CreateAlarm_Code_Custom<double>()); 
                } 
            set { Alarm_Code_Custom.Value = value.Value; }
            }

        /// <summary>
        /// Wraps Offset + 36. It is the third candidate in ErrorCurrent.
        /// </summary>
        public HMI.Core.TypedArgument<double> Alarm_Code_Low_Fixed_Hart
            {
            get 
                {
                return _Alarm_Code_Low_Fixed_Hart ?? (_Alarm_Code_Low_Fixed_Hart = CreateAlarm_Code_Low_Fixed_Hart<double>()); 
                } 
            set { Alarm_Code_Low_Fixed_Hart.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 37. It is the last candidate in ErrorCurrent.
        /// </summary>
        public HMI.Core.TypedArgument<double> Alarm_Code_Low_Fixed_Non_Hart
            {
            get 
                {
                return _Alarm_Code_Low_Fixed_Non_Hart ?? (_Alarm_Code_Low_Fixed_Non_Hart = CreateAlarm_Code_Low_Fixed_Non_Hart<double>()); 
                } 
            set { Alarm_Code_Low_Fixed_Non_Hart.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 38. Although it has the highest alarm index, it is the second candidate
        /// in ErrorCurrent.
        /// </summary>
        public HMI.Core.TypedArgument<double> Alarm_Code_High_Fixed
            {
            get 
                {
                return _Alarm_Code_High_Fixed ?? (_Alarm_Code_High_Fixed = CreateAlarm_Code_High_Fixed<double>()); 
                } 
            set { Alarm_Code_High_Fixed.Value = value.Value; }
            }


        /// <summary>
        /// Lazily created selection argument at Offset + 39.
        /// </summary>
        public FmtInfgdc_38741_32_ItemTypedArgument<int> Error_Condition
            {
            get 
                {
                return _Error_Condition ?? (_Error_Condition = CreateError_Condition<int>());
                }
            set { Error_Condition.Value = value.Value; }
            }


        /// <summary>
        /// Wraps Offset + 40. The same instance is returned by LimitationThreshold.
        /// </summary>
        public HMI.Core.TypedArgument<double> Limitation_Threshold
            {
            get 
                {
                return _Limitation_Threshold ?? (_Limitation_Threshold = CreateLimitation_Threshold<double>()); 
                } 
            set { Limitation_Threshold.Value = value.Value; }
            }

        /// <summary>
        /// Wraps Offset + 41. The same instance is returned by LimitationHysteresis.
        /// </summary>
        public HMI.Core.TypedArgument<double> Limitation_Hysteresis
            {
            get 
                {
                return _Limitation_Hysteresis ?? (_Limitation_Hysteresis = CreateLimitation_Hysteresis<double>()); 
                } 
            set { Limitation_Hysteresis.Value = value.Value; }
            }


        /// <summary>
        /// Lazily created selection argument at Offset + 42. The same instance also backs the
        /// explicit interface Polarity member.
        /// </summary>
        public FmtInfgdc_38716_32_ItemTypedArgument<int> Polarity
            {
            get 
                {
                return _Polarity ?? (_Polarity = CreatePolarity<int>());
                }
            set { Polarity.Value = value.Value; }
            }


        /// <summary>
        /// Wraps Offset + 43.
        /// </summary>
        public HMI.Core.TypedArgument<double> Damping
            {
            get 
                {
                return _Damping ?? (_Damping = CreateDamping<double>()); 
                } 
            set { Damping.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 44. It is returned unchanged by LFCThreshold.
        /// </summary>
        public HMI.Core.TypedArgument<double> LFC_Threshold
            {
            get 
                {
                return _LFC_Threshold ?? (_LFC_Threshold = CreateLFC_Threshold<double>()); 
                } 
            set { LFC_Threshold.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 45. It is returned unchanged by LFCHysteresis.
        /// </summary>
        public HMI.Core.TypedArgument<double> LFC_Hysteresis
            {
            get 
                {
                return _LFC_Hysteresis ?? (_LFC_Hysteresis = CreateLFC_Hysteresis<double>()); 
                } 
            set { LFC_Hysteresis.Value = value.Value; }
            }


        /// <summary>
        /// Lazily created selection argument at Offset + 46.
        /// </summary>
        public FmtInfgdc_38717_32_ItemTypedArgument<int> Special_Function
            {
            get 
                {
                return _Special_Function ?? (_Special_Function = CreateSpecial_Function<int>());
                }
            set { Special_Function.Value = value.Value; }
            }


        /// <summary>
        /// Wraps Offset + 47.
        /// </summary>
        public HMI.Core.TypedArgument<double> Trimming_Min
            {
            get 
                {
                return _Trimming_Min ?? (_Trimming_Min = CreateTrimming_Min<double>()); 
                } 
            set { Trimming_Min.Value = value.Value; }
            }
        /// <summary>
        /// Wraps Offset + 48, the highest index this class reads.
        /// </summary>
        public HMI.Core.TypedArgument<double> Trimming_Max
            {
            get 
                {
                return _Trimming_Max ?? (_Trimming_Max = CreateTrimming_Max<double>()); 
                } 
            set { Trimming_Max.Value = value.Value; }
            }





        #endregion

        #region ICurrentOutputArgs
        // Interface for the streaming by current output. 

        public IComboTypedArgument<int, IStandardComboMember<int>> MeasurementSelection => Measurement_Select;


        /// <summary>
        /// Builds a new Range on every read, holding 11 (minimum, maximum) pairs in declaration
        /// order. Entry 0 is concentration 1 (indices 1 and 12), and entry 10 is volume flow
        /// (indices 11 and 22). The list is fresh each time, but the wrappers inside are the cached
        /// instances. Reading it forces creation of all 22 range wrappers.
        /// </summary>
        public IRange MeasurementRanges
            {
            get
                {
                // The order of the tuples defines the position of each measurement range in the
                // result. Reordering them shifts which min and max a consumer finds at a given
                // position.
                return new Range
                    {
                    Ranges = new System.Collections.Generic.List<Tuple<TypedArgument<double>, TypedArgument<double>>>()
                        {
                        Tuple.Create(Range_Min_Concentration_1,Range_Max_Concentration_1),
                        Tuple.Create(Range_Min_Concentration_2,Range_Max_Concentration_2),
                        Tuple.Create(Range_Min_Density,Range_Max_Density),
                        Tuple.Create(Range_Min_DiagHz,Range_Max_DiagHz),
                        Tuple.Create(Range_Min_DiagNoUnit,Range_Max_DiagNoUnit),
                        Tuple.Create(Range_Min_DiagOhm,Range_Max_DiagOhm),
                        Tuple.Create(Range_Min_DiagPercent,Range_Max_DiagPercent),
                        Tuple.Create(Range_Min_Flow_Velocity,Range_Max_Flow_Velocity),
                        Tuple.Create(Range_Min_MassFlow,Range_Max_MassFlow),
                        Tuple.Create(Range_Min_Temperature,Range_Max_Temperature),
                        Tuple.Create(Range_Min_VolumeFlow,Range_Max_VolumeFlow),
                        }
                    };
                }
            }

        /// <summary>
        /// Builds a new Range with three pairs. Entry 0 is custom min/max (indices 24 and 25).
        /// Entry 1 is fixed min non-HART (26) with fixed max (28). Entry 2 is fixed min HART (27)
        /// with the same fixed max (28).
        /// </summary>
        public IRange CurrentInterval
            {
            get
                {
                return new Range
                    {
                    Ranges = new System.Collections.Generic.List<Tuple<TypedArgument<double>, TypedArgument<double>>>()
                        {
                        Tuple.Create(Current_Span_Custom_Min,Current_Span_Custom_Max),
                        Tuple.Create(Current_Span_Fixed_Min_Non_Hart,Current_Span_Fixed_Max),
                        Tuple.Create(Current_Span_Fixed_Min_Hart,Current_Span_Fixed_Max),
                        }
                    };
                }
            }

        /// <summary>
        /// Same three-pair layout as CurrentInterval, over indices 29 to 33. Entries 1 and 2 share
        /// Extended_Span_Fixed_Max (index 33) as their maximum.
        /// </summary>
        public IRange ExtendedInterval
            {
            get
                {
                return new Range
                    {
                    Ranges = new System.Collections.Generic.List<Tuple<TypedArgument<double>, TypedArgument<double>>>()
                        {
                        Tuple.Create(Extended_Span_Min,Extended_Span_Max),
                        Tuple.Create(Extended_Span_Fixed_Min_Non_Hart,Extended_Span_Fixed_Max),
                        Tuple.Create(Extended_Span_Fixed_Min_Hart,Extended_Span_Fixed_Max),
                        }
                    };
                }
            }

        /// <summary>
        /// Returns the first alarm value whose IsValid is true, or null if none of the four is
        /// valid. The candidate order is fixed by the array below, not by argument index.
        /// </summary>
        public TypedArgument<double> ErrorCurrent
            {
            get
                {
                // Example: if Alarm_Code_Custom is invalid and both Alarm_Code_High_Fixed and
                // Alarm_Code_Low_Fixed_Hart are valid, the result is Alarm_Code_High_Fixed,
                // because it comes earlier in the array. Building the array reads all four
                // properties, so all four wrappers are created even when the first one matches.
                return new TypedArgument<double>[] { Alarm_Code_Custom, Alarm_Code_High_Fixed, Alarm_Code_Low_Fixed_Hart, Alarm_Code_Low_Fixed_Non_Hart }.FirstOrDefault(arg => arg.IsValid);
                }
            }

        /// <summary>
        /// Returns the cached Limitation_Threshold wrapper, so writes through either name reach the
        /// same argument.
        /// </summary>
        public TypedArgument<double> LimitationThreshold => Limitation_Threshold;

        /// <summary>
        /// Alias of the cached Limitation_Hysteresis wrapper.
        /// </summary>
        public TypedArgument<double> LimitationHysteresis => Limitation_Hysteresis;

        /// <summary>
        /// Alias of the cached LFC_Threshold wrapper.
        /// </summary>
        public TypedArgument<double> LFCThreshold => LFC_Threshold;

        /// <summary>
        /// Alias of the cached LFC_Hysteresis wrapper.
        /// </summary>
        public TypedArgument<double> LFCHysteresis => LFC_Hysteresis;

        public TypedArgument<double> CurrentMin0 => null;
        public TypedArgument<double> CurrentMin4 => null;
        public TypedArgument<double> CurrentMax20 => null;

        double ICurrentOutputArgs.ErrorCurrent => throw new NotImplementedException();

        /// <summary>
        /// Explicit implementation. Callers using the interface get the selection wrapper typed as
        /// a combo argument, while callers using the class see the more specific Polarity property.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ICurrentOutputArgs.Polarity => Polarity;

        public IComboTypedArgument<int, IStandardComboMember<int>> ConcentrationSelector => null;
        public IComboTypedArgument<int, IStandardComboMember<int>> StatusOutputAMode => null;


        public double PredifinedLowErrorCurrent => throw new NotImplementedException();

        public double PredifinedHighErrorCurrent => throw new NotImplementedException();

        public IComboTypedArgument<int, IStandardComboMember<int>> ErrorCurrentSelection => throw new NotImplementedException();
        
        public IEnumerable<IArgument> DependenciesResolvingRequiredArguments => throw new NotImplementedException();


        #endregion

        #region Construction

        /// <summary>
        /// Base index into the argument list. It is set once by the constructor, and every Create
        /// method adds its fixed index to it, so changing it after construction is not possible.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        public Terminal_B_Current_Out_struct(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
            {
            // No wrapper is created here. Each one is built when its property is first read, so an
            // Offset too large for the argument list only fails at that first read.
            Offset = offset;
            }
        #endregion
        /// <summary>
        /// Builds the selection wrapper for Offset + 0. It is called at most once per instance
        /// because the property caches the result in _Measurement_Select.
        /// </summary>
        private FmtInfgdc_44050_32_ItemTypedArgument<T> CreateMeasurement_Select<T>()
        {
// Creates the enumeration container from the given literal key, Environment and
// TextResourceManager. The container's All list supplies the selectable members.
var enumContainer = new FmtInfgdc_44050_32<T>("gdc_44050_32",Environment,TextResourceManager);
// The first lambda maps a raw value v to the first member of All whose Value matches under
// EnumFieldConverter<T>.Equality, or to the default when nothing matches. The second converts a
// member's Value to int. Both ignore their first parameter, and both capture the container, so it
// lives as long as the wrapper.
return new FmtInfgdc_44050_32_ItemTypedArgument<T>(Arguments[Offset + 0],TextResourceManager,(a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)),(a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),enumContainer.All);
}
        /// <summary>
        /// Plain wrapper over Offset + 1. Every call site in this class uses T = double.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateRange_Min_Concentration_1<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_Concentration_2<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_Density<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_DiagHz<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 4],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_DiagNoUnit<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 5],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_DiagOhm<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 6],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_DiagPercent<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 7],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_Flow_Velocity<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 8],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_MassFlow<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 9],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_Temperature<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 10],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Min_VolumeFlow<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 11],TextResourceManager);
}










        /// <summary>
        /// The maximums start at index 12, right after the 11 minimums.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateRange_Max_Concentration_1<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 12],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_Concentration_2<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 13],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_Density<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 14],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_DiagHz<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 15],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_DiagNoUnit<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 16],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_DiagOhm<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 17],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_DiagPercent<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 18],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_Flow_Velocity<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 19],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_MassFlow<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 20],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_Temperature<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 21],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateRange_Max_VolumeFlow<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 22],TextResourceManager);
}







        /// <summary>
        /// Same construction as CreateMeasurement_Select, but with its own container key and
        /// argument index 23.
        /// </summary>
        private FmtInfgdc_42486_32_ItemTypedArgument<T> CreateCurrent_Span<T>()
        {
var enumContainer = new FmtInfgdc_42486_32<T>("Current_Span_Select_CO_B",Environment,TextResourceManager);
return new FmtInfgdc_42486_32_ItemTypedArgument<T>(Arguments[Offset + 23],TextResourceManager,(a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)),(a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),enumContainer.All);
}
        /// <summary>
        /// The current span group occupies indices 24 to 28.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateCurrent_Span_Custom_Min<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 24],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateCurrent_Span_Custom_Max<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 25],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateCurrent_Span_Fixed_Min_Non_Hart<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 26],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateCurrent_Span_Fixed_Min_Hart<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 27],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateCurrent_Span_Fixed_Max<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 28],TextResourceManager);
}





        /// <summary>
        /// The extended span group occupies indices 29 to 33.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateExtended_Span_Min<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 29],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateExtended_Span_Max<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 30],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateExtended_Span_Fixed_Min_Non_Hart<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 31],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateExtended_Span_Fixed_Min_Hart<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 32],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateExtended_Span_Fixed_Max<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 33],TextResourceManager);
}








        /// <summary>
        /// Selection wrapper for index 34, built from its own container key.
        /// </summary>
        private FmtInfgdc_38734_32_ItemTypedArgument<T> CreateAlarm_Code_Select<T>()
        {
var enumContainer = new FmtInfgdc_38734_32<T>("Alarm_Code_Select_CO_B",Environment,TextResourceManager);
return new FmtInfgdc_38734_32_ItemTypedArgument<T>(Arguments[Offset + 34],TextResourceManager,(a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)),(a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),enumContainer.All);
}
        /// <summary>
        /// The alarm values occupy indices 35 to 38.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateAlarm_Code_Custom<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 35],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateAlarm_Code_Low_Fixed_Hart<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 36],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateAlarm_Code_Low_Fixed_Non_Hart<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 37],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateAlarm_Code_High_Fixed<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 38],TextResourceManager);
}






        /// <summary>
        /// Selection wrapper for index 39, built the same way as the other selection wrappers.
        /// </summary>
        private FmtInfgdc_38741_32_ItemTypedArgument<T> CreateError_Condition<T>()
        {
var enumContainer = new FmtInfgdc_38741_32<T>("gdc_38741_32",Environment,TextResourceManager);
return new FmtInfgdc_38741_32_ItemTypedArgument<T>(Arguments[Offset + 39],TextResourceManager,(a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)),(a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),enumContainer.All);
}
        /// <summary>
        /// The limitation pair occupies indices 40 and 41.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateLimitation_Threshold<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 40],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateLimitation_Hysteresis<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 41],TextResourceManager);
}





        /// <summary>
        /// Selection wrapper for index 42. It is reached both through Polarity and through the
        /// explicit interface member.
        /// </summary>
        private FmtInfgdc_38716_32_ItemTypedArgument<T> CreatePolarity<T>()
        {
var enumContainer = new FmtInfgdc_38716_32<T>("gdc_38716_32",Environment,TextResourceManager);
return new FmtInfgdc_38716_32_ItemTypedArgument<T>(Arguments[Offset + 42],TextResourceManager,(a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)),(a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),enumContainer.All);
}
        /// <summary>
        /// Indices 43 to 45 follow the Polarity selection.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateDamping<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 43],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateLFC_Threshold<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 44],TextResourceManager);
}
        private HMI.Core.TypedArgument<T> CreateLFC_Hysteresis<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 45],TextResourceManager);
}






        /// <summary>
        /// Selection wrapper for index 46.
        /// </summary>
        private FmtInfgdc_38717_32_ItemTypedArgument<T> CreateSpecial_Function<T>()
        {
var enumContainer = new FmtInfgdc_38717_32<T>("gdc_38717_32",Environment,TextResourceManager);
return new FmtInfgdc_38717_32_ItemTypedArgument<T>(Arguments[Offset + 46],TextResourceManager,(a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)),(a,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),enumContainer.All);
}
        /// <summary>
        /// The trimming pair occupies indices 47 and 48.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateTrimming_Min<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 47],TextResourceManager);
}
        /// <summary>
        /// Index 48 is the last slot read, so a valid argument list needs at least Offset + 49
        /// entries.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateTrimming_Max<T>()
        {
return new HMI.Core.TypedArgument<T>(Arguments[Offset + 48],TextResourceManager);
}


        #region ISignalModuleStructureDefinition Members

        /// <summary>
        /// Cache for Items. Because it is public, a value assigned here is returned by Items
        /// unchanged.
        /// </summary>
        public Terminal_B_Current_Out_structs[] _Items;
        /// <summary>
        /// Lazily builds, and then reuses, an array of two entries that pair the concentration 1
        /// and concentration 2 minimum and maximum wrappers.
        /// </summary>
        public Terminal_B_Current_Out_structs[] Items
            {
            get {
                // The array is built only while the field is null. Reading it creates the four
                // concentration wrappers (indices 1, 2, 12 and 13) if they do not exist yet.
                if (_Items == null)
                    _Items = new Terminal_B_Current_Out_structs[] { 
                            new Terminal_B_Current_Out_structs(Range_Min_Concentration_1,Range_Max_Concentration_1),
                            new Terminal_B_Current_Out_structs(Range_Min_Concentration_2,Range_Max_Concentration_2),
                            };
                // Later reads return the same array instance, so changes to its elements persist.
                return _Items;
                }
            }

        /// <summary>
        /// The number of arguments this structure reads, indices 0 to 48. It must match the highest
        /// index plus one and the count yielded by ClassArguments.
        /// </summary>
        public int StructureLength => (int)49;

        #endregion






        /// <summary>
        /// Deferred iterator yielding all 49 wrappers in the same order as their argument indices.
        /// Each yield reads the property, which creates the wrapper if needed, so partial
        /// enumeration creates only the wrappers reached so far.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
            {
            get
                {
                // Index 0 comes first, so position n in this sequence corresponds to Offset + n.
                yield return Measurement_Select;


                // Positions 1 to 11 are the range minimums.
                yield return Range_Min_Concentration_1;
                yield return Range_Min_Concentration_2;
                yield return Range_Min_Density;
                yield return Range_Min_DiagHz;
                yield return Range_Min_DiagNoUnit;
                yield return Range_Min_DiagOhm;
                yield return Range_Min_DiagPercent;
                yield return Range_Min_Flow_Velocity;
                yield return Range_Min_MassFlow;
                yield return Range_Min_Temperature;
                yield return Range_Min_VolumeFlow;




                // Positions 12 to 22 are the range maximums, in the same order as the minimums.
                yield return Range_Max_Concentration_1;
                yield return Range_Max_Concentration_2;
                yield return Range_Max_Density;
                yield return Range_Max_DiagHz;
                yield return Range_Max_DiagNoUnit;
                yield return Range_Max_DiagOhm;
                yield return Range_Max_DiagPercent;
                yield return Range_Max_Flow_Velocity;
                yield return Range_Max_MassFlow;
                yield return Range_Max_Temperature;
                yield return Range_Max_VolumeFlow;


                // Position 23 is the current span selection.
                yield return Current_Span;


                // Positions 24 to 28 are the current span values.
                yield return Current_Span_Custom_Min;
                yield return Current_Span_Custom_Max;
                yield return Current_Span_Fixed_Min_Non_Hart;
                yield return Current_Span_Fixed_Min_Hart;
                yield return Current_Span_Fixed_Max;


                // Positions 29 to 33 are the extended span values.
                yield return Extended_Span_Min;
                yield return Extended_Span_Max;
                yield return Extended_Span_Fixed_Min_Non_Hart;
                yield return Extended_Span_Fixed_Min_Hart;
                yield return Extended_Span_Fixed_Max;


                // Position 34 is the alarm selection.
                yield return Alarm_Code_Select;


                // Positions 35 to 38 are the alarm values, yielded in index order rather than in
                // ErrorCurrent's check order.
                yield return Alarm_Code_Custom;
                yield return Alarm_Code_Low_Fixed_Hart;
                yield return Alarm_Code_Low_Fixed_Non_Hart;
                yield return Alarm_Code_High_Fixed;


                // Position 39 is the Error_Condition selection.
                yield return Error_Condition;


                // Positions 40 and 41 are the limitation pair.
                yield return Limitation_Threshold;
                yield return Limitation_Hysteresis;


                // Position 42 is the Polarity selection.
                yield return Polarity;


                // Positions 43 to 45 are Damping and the LFC pair.
                yield return Damping;
                yield return LFC_Threshold;
                yield return LFC_Hysteresis;


                // Position 46 is the Special_Function selection.
                yield return Special_Function;


                // Positions 47 and 48 close the sequence, giving 49 items in total, equal to
                // StructureLength.
                yield return Trimming_Min;
                yield return Trimming_Max;
                }
            }

        /// <summary>
        /// Yields an empty sequence. This structure contributes no text resources of its own.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources
            {
            // yield break ends the iterator at once, so every enumeration returns zero items.
            get { yield break; }
            }
        }

}

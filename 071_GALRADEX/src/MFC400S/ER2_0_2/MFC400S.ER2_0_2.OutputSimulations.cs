/*
 * Groups seventeen simulation sub-structures over one shared IArgument array. Each property
 * creates its child on first access, passing the parent's Arguments, Environment and
 * TextResourceManager and an offset of Offset + 7·n for block n. Block n therefore begins at
 * Offset + 7n and the group spans 17 × 7 = 119 entries. ClassArguments concatenates the children's
 * argument sequences in block order, and AllSimulationStructures yields the same child instances
 * as ISimulationArgs. A child and its wrappers are only built when something first reads them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using SimulationService.Contract.GDC;

namespace MFC400S.ER2_0_2
{
    #region << structure region >>
    #region Collection Class
    
    /// <summary>
    /// Collection class for OutputSimulations structure
    /// </summary>
    public class OutputSimulations : ContractBase
    {
        
        #region << fields region >>
        #region Arguments class fields
        
        /// <summary>
        /// Cached children, one per block, each null until its property is first read. The
        /// properties always return the cached instance afterwards.
        /// </summary>
        public CurrentOutASim_struct _CurrentOutASim_struct;


        public FreqOutASim_struct _FreqOutASim_struct;


        public CurrentOutBSim_struct _CurrentOutBSim_struct;


        public FreqOutBSim_struct _FreqOutBSim_struct;


        public CurrentOutCSim_struct _CurrentOutCSim_struct;


        public FreqOutDSim_struct _FreqOutDSim_struct;


        public PulseOutputASim_struct _PulseOutputASim_struct;


        public PulseOutputBSim_struct _PulseOutputBSim_struct;


        public PulseOutputDSim_struct _PulseOutputDSim_struct;


        public StatusOutputASim_struct _StatusOutputASim_struct;


        public LimitSwitchASim_struct _LimitSwitchASim_struct;


        public ControlInputASim_struct _ControlInputASim_struct;


        public StatusOutputBSim_struct _StatusOutputBSim_struct;


        public LimitSwitchBSim_struct _LimitSwitchBSim_struct;


        public ControlInputBSim_struct _ControlInputBSim_struct;


        public StatusOutputDSim_struct _StatusOutputDSim_struct;


        public LimitSwitchDSim_struct _LimitSwitchDSim_struct;
        #endregion
        #endregion
        
        #region << constructors region >>
        #region OutputSimulations class constructors

        /// <summary>
        /// offset is the array index where block 0 begins. Every child offset is computed from it.
        /// </summary>
        public OutputSimulations(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #endregion
        #endregion
        
        #region << create methods >>
        #region Structure constructors
        
        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public CurrentOutASim_struct CurrentOutASim_struct
        {
            get
            {
                // Block 0 starts at Offset itself. For CurrentOutASim_struct, that means entries
                // Offset through Offset + 6.
                return this._CurrentOutASim_struct ??
                    (this._CurrentOutASim_struct = new CurrentOutASim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public FreqOutASim_struct FreqOutASim_struct
        {
            get
            {
                // Block 1 starts at Offset + 7. Example: with Offset = 10, this child's first
                // argument is Arguments[17].
                return this._FreqOutASim_struct ??
                    (this._FreqOutASim_struct = new FreqOutASim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 7));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public CurrentOutBSim_struct CurrentOutBSim_struct
        {
            get
            {
                // Block 2: 2 × 7 = 14.
                return this._CurrentOutBSim_struct ??
                    (this._CurrentOutBSim_struct = new CurrentOutBSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 14));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public FreqOutBSim_struct FreqOutBSim_struct
        {
            get
            {
                // Block 3: 3 × 7 = 21.
                return this._FreqOutBSim_struct ??
                    (this._FreqOutBSim_struct = new FreqOutBSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 21));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public CurrentOutCSim_struct CurrentOutCSim_struct
        {
            get
            {
                // Block 4: 4 × 7 = 28.
                return this._CurrentOutCSim_struct ??
                    (this._CurrentOutCSim_struct = new CurrentOutCSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 28));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public FreqOutDSim_struct FreqOutDSim_struct
        {
            get
            {
                // Block 5: 5 × 7 = 35.
                return this._FreqOutDSim_struct ??
                    (this._FreqOutDSim_struct = new FreqOutDSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 35));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public PulseOutputASim_struct PulseOutputASim_struct
        {
            get
            {
                // Block 6: 6 × 7 = 42.
                return this._PulseOutputASim_struct ??
                    (this._PulseOutputASim_struct = new PulseOutputASim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 42));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public PulseOutputBSim_struct PulseOutputBSim_struct
        {
            get
            {
                // Block 7: 7 × 7 = 49.
                return this._PulseOutputBSim_struct ??
                    (this._PulseOutputBSim_struct = new PulseOutputBSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 49));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public PulseOutputDSim_struct PulseOutputDSim_struct
        {
            get
            {
                // Block 8: 8 × 7 = 56.
                return this._PulseOutputDSim_struct ??
                    (this._PulseOutputDSim_struct = new PulseOutputDSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 56));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public StatusOutputASim_struct StatusOutputASim_struct
        {
            get
            {
                // Block 9: 9 × 7 = 63.
                return this._StatusOutputASim_struct ??
                    (this._StatusOutputASim_struct = new StatusOutputASim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 63));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public LimitSwitchASim_struct LimitSwitchASim_struct
        {
            get
            {
                // Block 10: 10 × 7 = 70.
                return this._LimitSwitchASim_struct ??
                    (this._LimitSwitchASim_struct = new LimitSwitchASim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 70));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public ControlInputASim_struct ControlInputASim_struct
        {
            get
            {
                // Block 11: 11 × 7 = 77.
                return this._ControlInputASim_struct ??
                    (this._ControlInputASim_struct = new ControlInputASim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 77));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public StatusOutputBSim_struct StatusOutputBSim_struct
        {
            get
            {
                // Block 12: 12 × 7 = 84.
                return this._StatusOutputBSim_struct ??
                    (this._StatusOutputBSim_struct = new StatusOutputBSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 84));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public LimitSwitchBSim_struct LimitSwitchBSim_struct
        {
            get
            {
                // Block 13: 13 × 7 = 91.
                return this._LimitSwitchBSim_struct ??
                    (this._LimitSwitchBSim_struct = new LimitSwitchBSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 91));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public ControlInputBSim_struct ControlInputBSim_struct
        {
            get
            {
                // Block 14: 14 × 7 = 98.
                return this._ControlInputBSim_struct ??
                    (this._ControlInputBSim_struct = new ControlInputBSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 98));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public StatusOutputDSim_struct StatusOutputDSim_struct
        {
            get
            {
                // Block 15: 15 × 7 = 105.
                return this._StatusOutputDSim_struct ??
                    (this._StatusOutputDSim_struct = new StatusOutputDSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 105));
            }
        }
        

        /// <summary>
        /// Returns the sub Structure
        /// </summary>
        public LimitSwitchDSim_struct LimitSwitchDSim_struct
        {
            get
            {
                // Block 16 starts at Offset + 112, the last block. With seven entries it ends at
                // Offset + 118, the final index covered by StructureLength.
                return this._LimitSwitchDSim_struct ??
                    (this._LimitSwitchDSim_struct = new LimitSwitchDSim_struct(this.Arguments, this.Environment, this.TextResourceManager, Offset + 112));
            }
        }
        #endregion
        #endregion
        #region << properties >>
        #region structure properties

        /// <summary>
        /// Returns the offset
        /// </summary>
        public int Offset { get; }


        /// <summary>
        /// Returns the structure length
        /// </summary>
        public int StructureLength
        {
            get
            {
                // 119 = 17 blocks × 7 entries. Changing the number of children or their spacing
                // means updating the offsets above and this value together.
                return 119;
            }
        }


        /// <summary>
        /// Returns all arguments of this structure
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {   
                // Children are read in block order, so the combined sequence follows array order.
                // Reaching each getter creates that child, so a full enumeration builds all
                // seventeen.
                foreach (var arg in CurrentOutASim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in FreqOutASim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in CurrentOutBSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in FreqOutBSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in CurrentOutCSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in FreqOutDSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in PulseOutputASim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in PulseOutputBSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in PulseOutputDSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in StatusOutputASim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in LimitSwitchASim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in ControlInputASim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in StatusOutputBSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in LimitSwitchBSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in ControlInputBSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in StatusOutputDSim_struct.ClassArguments)
                {
                    yield return arg;
                }
                
                foreach (var arg in LimitSwitchDSim_struct.ClassArguments)
                {
                    yield return arg;
                }
            }
        }


        /// <summary>
        /// Returns all textresources of this structure
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // No text resources belong to the group itself, so the sequence is empty.
                yield break;
            }
        }


        /// <summary>
        /// Returns all simulation structures
        /// </summary>
        public IEnumerable<ISimulationArgs> AllSimulationStructures
        {
            get
            {
                // Yields the same cached instances as the properties, in the same block order as
                // ClassArguments.
                yield return this.CurrentOutASim_struct;
                yield return this.FreqOutASim_struct;
                yield return this.CurrentOutBSim_struct;
                yield return this.FreqOutBSim_struct;
                yield return this.CurrentOutCSim_struct;
                yield return this.FreqOutDSim_struct;
                yield return this.PulseOutputASim_struct;
                yield return this.PulseOutputBSim_struct;
                yield return this.PulseOutputDSim_struct;
                yield return this.StatusOutputASim_struct;
                yield return this.LimitSwitchASim_struct;
                yield return this.ControlInputASim_struct;
                yield return this.StatusOutputBSim_struct;
                yield return this.LimitSwitchBSim_struct;
                yield return this.ControlInputBSim_struct;
                yield return this.StatusOutputDSim_struct;
                yield return this.LimitSwitchDSim_struct;
            }
        }
        #endregion
        #endregion
    }
    #endregion
    #endregion
}

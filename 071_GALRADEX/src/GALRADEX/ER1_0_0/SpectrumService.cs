/*
 * Exposes the spectrum service as a 121-slot view over a shared argument array. At fixed offsets
 * it lays out the corrected spectrum, the empty spectrum, three enum-backed arguments and the
 * annotations. Each part is created on first access and cached, and ClassArguments walks them in
 * slot order. The context constructor starts the layout at slot 0 and also prepares the
 * translations and the auto-zoom contract that GetSupportedActions and SpectrumAutoZoomContract
 * depend on. The interface properties return those same cached parts under generic names.
 */
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMIContracts.GALRADEX.ER1_0_0.Contracts.GDC.Spectrum;
using HMIContracts.Internationalization;
using Spectrum.Service.API;
using Spectrum.Service.Contracts;
using Spectrum.Service.Contracts.GDC;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class SpectrumService : ContractBase, ISpectrumServiceContract
    {
        public static string ContractId = "Spectrum.Service.EntryPointSpectrumService";

        public int Offset { get; }

        public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

        public SpectrumService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        public CorrectedSpectrum_ES CorrectedSpectrum_ES
        {
            get
            {
                // Layout from Offset: corrected spectrum at 0–61, empty spectrum from 62, enum
                // arguments at 84, 85 and 86, then annotations from 87 up to slot 120. That leaves
                // the empty spectrum 22 slots and the annotations 34.
                return this._CorrectedSpectrum_ES ??  (this._CorrectedSpectrum_ES = new CorrectedSpectrum_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset));
            }
        }
        
        public CorrectedSpectrum_ES _CorrectedSpectrum_ES;

        public EmptySpectrum_ES EmptySpectrum_ES
        {
            get
            {
                return this._EmptySpectrum_ES ??  (this._EmptySpectrum_ES = new EmptySpectrum_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 62));
            }
        }
        
        public EmptySpectrum_ES _EmptySpectrum_ES;

        private Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<T> CreatePar_44004_BleOperationRequest<T>()
        {
            // The container holds every allowed item for this enum under the key par_44004. Its
            // All list is also handed to the argument as the choice list.
            var enumContainer = new Par_44004_BleOperationRequest_FormatInfo<T>("par_44004", base.Environment, base.TextResourceManager);
            // The first conversion maps a raw value to the first item whose Value matches by
            // EnumFieldConverter equality, giving the default when nothing matches. The second
            // turns a chosen item back into a raw value through ConvertFrom<int>. For example, a
            // raw 2 selects the item whose Value is 2, and choosing that item writes 2 back.
            return new Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<T>(base.Arguments[Offset + 84], base.TextResourceManager, new TypedArgumentConversion<T, Par_44004_BleOperationRequest_FormatInfo_Item<T>> ((arg,v) => {return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value));}), new TypedArgumentConversion<Par_44004_BleOperationRequest_FormatInfo_Item<T>,T> ((arg,e)=> {return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);}), enumContainer.All);
        }

        public Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<int> Par_44004_BleOperationRequest
        {
            get
            {
                return this._Par_44004_BleOperationRequest ??  (this._Par_44004_BleOperationRequest = this.CreatePar_44004_BleOperationRequest<int>());
            }
            set
            {
                // The setter copies only the Value into the existing backing field and never
                // replaces it. Going through the getter creates the field first if needed.
                this.Par_44004_BleOperationRequest.Value = value.Value;
            }
        }
        
        public Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<int> _Par_44004_BleOperationRequest;

        private Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42003_OpRequestStatus<T>()
        {
            var enumContainer = new Par_42003_OpRequestStatus_FormatInfo<T>("par_42003", base.Environment, base.TextResourceManager);
            // Built the same way as the request argument, but from slot Offset + 85 and the
            // par_42003 item set.
            return new Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<T>(base.Arguments[Offset + 85], base.TextResourceManager, new TypedArgumentConversion<T, Par_42003_OpRequestStatus_FormatInfo_Item<T>> ((arg,v) => {return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value));}), new TypedArgumentConversion<Par_42003_OpRequestStatus_FormatInfo_Item<T>,T> ((arg,e)=> {return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);}), enumContainer.All);
        }

        public Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<int> Par_42003_OpRequestStatus
        {
            get
            {
                return this._Par_42003_OpRequestStatus ??  (this._Par_42003_OpRequestStatus = this.CreatePar_42003_OpRequestStatus<int>());
            }
            set
            {
                this.Par_42003_OpRequestStatus.Value = value.Value;
            }
        }
        
        public Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<int> _Par_42003_OpRequestStatus;

        private UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
        {
            var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", base.Environment, base.TextResourceManager);
            // Same pattern for the length-unit enum at slot Offset + 86, which LengthUnit exposes.
            return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T>(base.Arguments[Offset + 86], base.TextResourceManager, new TypedArgumentConversion<T, UnitPar_50601_LengthUnit_FormatInfo_Item<T>> ((arg,v) => {return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value));}), new TypedArgumentConversion<UnitPar_50601_LengthUnit_FormatInfo_Item<T>,T> ((arg,e)=> {return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);}), enumContainer.All);
        }

        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit
        {
            get
            {
                return this._UnitPar_50601_LengthUnit ??  (this._UnitPar_50601_LengthUnit = this.CreateUnitPar_50601_LengthUnit<int>());
            }
            set
            {
                this.UnitPar_50601_LengthUnit.Value = value.Value;
            }
        }
        
        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;

        public SpectrumAnnotations_ES SpectrumAnnotations_ES
        {
            get
            {
                return this._SpectrumAnnotations_ES ??  (this._SpectrumAnnotations_ES = new SpectrumAnnotations_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 87));
            }
        }
        
        public SpectrumAnnotations_ES _SpectrumAnnotations_ES;

        public int StructureLength
        {
            get
            {
                // The annotations start at Offset + 87 and are the last part, so the block ends at
                // Offset + 120.
                return 121;
            }
        }

        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Yields in slot order: corrected, empty, the three enum arguments, then
                // annotations. A full pass creates every cached part.
                foreach (var item in CorrectedSpectrum_ES.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in EmptySpectrum_ES.ClassArguments)
                {
                    yield return item;
                }
                yield return Par_44004_BleOperationRequest;
                yield return Par_42003_OpRequestStatus;
                yield return UnitPar_50601_LengthUnit;
                foreach (var item in SpectrumAnnotations_ES.ClassArguments)
                {
                    yield return item;
                }
            }
        }

        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        private readonly HMIContractsTexts translations;

        /// <summary>
        /// Chains to the main constructor with offset 0, so the service's slots begin at the start
        /// of the context's argument array. Only this constructor sets translations and
        /// SpectrumAutoZoomContract; both stay null when the four-argument constructor is used.
        /// </summary>
        public SpectrumService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            this.translations = context.TextResourceManager.HMIContractsTexts();
            // Reading AnnotationsContract here creates and caches the annotations part during
            // construction. Its EndSearchIndex and the bounds -200 and 300 are handed to the
            // auto-zoom unchanged.
            ISpectrumAxisAutoZoom autoZoom = new SpectrumAxisAutoZoom(null, AnnotationsContract.EndSearchIndex, -200d, 300d);
            this.SpectrumAutoZoomContract = new SpectrumAutoZoomContract(autoZoom, null);
        }

        public ICorrectedSpectrumContract CorrectedSpectrumContract
        {
            get { return this.CorrectedSpectrum_ES; }
        }

        public IEmptySpectrumContract EmptySpectrumContract
        {
            get { return this.EmptySpectrum_ES; }
        }

        public IComboTypedArgument<int, IStandardComboMember<int>>  LengthUnit
        {
            get
            {
                return this.UnitPar_50601_LengthUnit; 
            }
        }

        /// <summary>
        /// A constant; it is not read from the argument array.
        /// </summary>
        public int DeviceLengthUnitId => 49;

        /// <summary>
        /// Returns the same cached object as Par_44004_BleOperationRequest, and
        /// OperationCompleteStatus likewise returns Par_42003_OpRequestStatus, so a change through
        /// either name is seen through both.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> StartOperationTrigger
        {
            get { return this.Par_44004_BleOperationRequest; }
        }

        public TypedArgument<int> OperationCompleteStatus
        {
            get { return this.Par_42003_OpRequestStatus; }
        }

        #region Annotations
        public ISpectrumAnnotationsContract AnnotationsContract
        {
            get
            {
                return this.SpectrumAnnotations_ES;
            }
        }
        #endregion

        #region ISpectrumAutoZoomContract
        public ISpectrumAutoZoomContract SpectrumAutoZoomContract { get; }
        #endregion

        #region Spectrum Actions
        /// <summary>
        /// Stays null until the first GetSupportedActions call fills it.
        /// </summary>
        List<AvailableActionContract> availableActions = null;

        public IEnumerable<ISpectrumAction> GetSupportedActions()
        {
            // The list is built on the first call only, and each later call returns that same
            // instance, typed as IEnumerable.
            if (availableActions == null)
            {
                this.availableActions = new List<AvailableActionContract>();
                // There are five actions. Read-from-device and delete-all pass null for both
                // trailing arguments, while new, extend and delete-part pass the same
                // EmptySpectrumContract member twice. Reading EmptySpectrumContract creates the
                // empty-spectrum part if it is not cached yet, and translations must already be
                // set.
                List<AvailableActionContract> list1 = new List<AvailableActionContract>
                {
                    new AvailableActionContract(SpectrumActionType.ReadFromDevice, translations.EmptySpectrum_ReadFromDevice, null, null),
                    new AvailableActionContract(SpectrumActionType.NewEmptySpectrum, translations.EmptySpectrum_NewSpectrum, EmptySpectrumContract.NewEmptySpectrum, EmptySpectrumContract.NewEmptySpectrum),
                    new AvailableActionContract(SpectrumActionType.ExtendEmptySpectrum, translations.EmptySpectrum_ExtendSpectrum, EmptySpectrumContract.ExtendSpectrum, EmptySpectrumContract.ExtendSpectrum),
                    new AvailableActionContract(SpectrumActionType.DeleteEmptySpectrumPart, translations.EmptySpectrum_DeletePart, EmptySpectrumContract.DeletePartialSpectrum, EmptySpectrumContract.DeletePartialSpectrum),
                    new AvailableActionContract(SpectrumActionType.DeleteEmptySpectrumAll, translations.EmptySpectrum_DeleteAll, null, null)
                };
                this.availableActions.AddRange(list1);
            }

            return availableActions;
        }
        #endregion Spectrum Actions
    }
}

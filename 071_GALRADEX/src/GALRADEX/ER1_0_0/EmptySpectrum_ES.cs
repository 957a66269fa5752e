/*
 * Maps a window of a shared argument array, starting at Offset, onto typed parameters for an
 * empty-spectrum feature. The first slots belong to two nested structures: Struct_10768 at Offset
 * and Struct_10832 at Offset+13. This class's own parameters follow at Offset+15 through
 * Offset+21, which gives the 22 reported by StructureLength. Each wrapper is created on first read
 * and cached in a public field, and setters copy values into that cached wrapper. SpectrumData
 * combines parts of both structures and three quick-operation parameters into one contract, and
 * the operation-type properties expose codes from another parameter's enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;

using Spectrum.Service.Contracts.GDC;

using TextResources;

namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// Every property resolves its slot as Offset plus a fixed index, so two instances built with
  /// different offsets read different, non-overlapping windows of the same array.
  /// </summary>
  public class EmptySpectrum_ES : ContractBase, IEmptySpectrumContract
  {
    /// <summary>
    /// Null until Struct_10768 is first read; the property fills it.
    /// </summary>
    public Struct_10768_ES _Struct_10768;

    public Struct_10832_ES _Struct_10832;

    /// <summary>
    /// Only the offset is stored here. No argument slot is touched until a property is first read,
    /// so a window that runs past the end of the array fails at that first read, not at
    /// construction.
    /// </summary>
    public EmptySpectrum_ES(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    public int Offset
    {
      get;
      private set;
    }

    public Struct_10768_ES Struct_10768
    {
      get
      {
        // The nested structure starts at this object's own Offset. For example, with Offset 100 it
        // reads slots 100 to 112.
        return this._Struct_10768 ?? (this._Struct_10768 = new Struct_10768_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset));
      }
    }

    public Struct_10832_ES Struct_10832
    {
      get
      {
        // Offset+13 skips the 13 slots that Struct_10768 reports as its StructureLength. With
        // Offset 100 this structure starts at slot 113.
        return this._Struct_10832 ?? (this._Struct_10832 = new Struct_10832_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 13));
      }
    }

    /// <summary>
    /// Wraps slot Offset+15. The caller picks T, and the property below uses double.
    /// </summary>
    TypedArgument<T> CreateEmptySpecCommand_DistanceStart<T>()
    { return new TypedArgument<T>(Arguments[Offset + 15], TextResourceManager); }

    public TypedArgument<double> _EmptySpecCommand_DistanceStart;

    public TypedArgument<double> EmptySpecCommand_DistanceStart
    {
      get
      {
        return _EmptySpecCommand_DistanceStart ?? (_EmptySpecCommand_DistanceStart = CreateEmptySpecCommand_DistanceStart<double>());
      }
      // The setter copies value.Value into the cached wrapper rather than replacing it, so the
      // wrapper must already exist, which reading the getter first ensures.
      set
      {
        _EmptySpecCommand_DistanceStart.Value = value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+16, next to the distance-start slot.
    /// </summary>
    TypedArgument<T> CreateEmptySpecCommand_Length<T>()
    { return new TypedArgument<T>(Arguments[Offset + 16], TextResourceManager); }

    public TypedArgument<double> _EmptySpecCommand_Length;

    public TypedArgument<double> EmptySpecCommand_Length
    {
      get
      {
        return _EmptySpecCommand_Length ?? (_EmptySpecCommand_Length = CreateEmptySpecCommand_Length<double>());
      }
      set
      {
        _EmptySpecCommand_Length.Value = value.Value;
      }
    }

    /// <summary>
    /// Builds an enumeration-backed wrapper for slot Offset+17. The raw-to-item conversion returns
    /// the first item of the "par_50019_Clone_0" container whose value equals the raw value, or
    /// null when none matches. The item-to-raw conversion turns the item's value back through
    /// ConvertFrom&lt;int&gt;. The full item list is passed along as the allowed values.
    /// </summary>
    Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_ItemTypedArgument<T> CreatePar_50019_EmptySpectrumEnable_Clone_0<T>()
    {
      var enumContainer = new Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo<T>("par_50019_Clone_0", Environment, TextResourceManager);
      return new Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_ItemTypedArgument<T>(
          Arguments[Offset + 17], TextResourceManager, new TypedArgumentConversion<T,Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>>((argument, v) => 
        enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
      ), new TypedArgumentConversion<Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_Item<T>,T>(
        (argument, fromFormatValue) => EnumFieldConverter<T>.ConvertFrom<int>(fromFormatValue.Value)
      ), enumContainer.All);
    }

    public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_ItemTypedArgument<int> _Par_50019_EmptySpectrumEnable_Clone_0;

    public Par_50019_EmptySpectrumEnable_Clone_0_FormatInfo_ItemTypedArgument<int> Par_50019_EmptySpectrumEnable_Clone_0
    {
      get
      {
        return _Par_50019_EmptySpectrumEnable_Clone_0 ?? (_Par_50019_EmptySpectrumEnable_Clone_0 = CreatePar_50019_EmptySpectrumEnable_Clone_0<int>());
      }
      set
      {
        _Par_50019_EmptySpectrumEnable_Clone_0.Value = value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+18, one of the three parameters handed to the quick-operation contract in
    /// SpectrumData.
    /// </summary>
    TypedArgument<T> CreatePar_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST<T>()
    { return new TypedArgument<T>(Arguments[Offset + 18], TextResourceManager); }

    public TypedArgument<int> _Par_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST;

    public TypedArgument<int> Par_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST
    {
      get
      {
        return _Par_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST ?? (_Par_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST = CreatePar_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST<int>());
      }
      set
      {
        _Par_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST.Value = value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+19, also passed into the quick-operation contract.
    /// </summary>
    TypedArgument<T> CreatePar_32800_AnalysisDataAvailable<T>()
    { return new TypedArgument<T>(Arguments[Offset + 19], TextResourceManager); }

    public TypedArgument<int> _Par_32800_AnalysisDataAvailable;

    public TypedArgument<int> Par_32800_AnalysisDataAvailable
    {
      get
      {
        return _Par_32800_AnalysisDataAvailable ?? (_Par_32800_AnalysisDataAvailable = CreatePar_32800_AnalysisDataAvailable<int>());
      }
      set
      {
        _Par_32800_AnalysisDataAvailable.Value = value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+20, the third quick-operation parameter.
    /// </summary>
    TypedArgument<T> CreatePar_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG<T>()
    { return new TypedArgument<T>(Arguments[Offset + 20], TextResourceManager); }

    public TypedArgument<int> _Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG;

    public TypedArgument<int> Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG
    {
      get
      {
        return _Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG ?? (_Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG = CreatePar_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG<int>());
      }
      set
      {
        _Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG.Value = value.Value;
      }
    }

    /// <summary>
    /// Same construction as the Clone_0 factory, but it uses the "par_50019" container and slot
    /// Offset+21, the last slot of this window.
    /// </summary>
    Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50019_EmptySpectrumEnable<T>()
    {
      var enumContainer = new Par_50019_EmptySpectrumEnable_FormatInfo<T>("par_50019", Environment, TextResourceManager);
      return new Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<T>(
          Arguments[Offset + 21], TextResourceManager, new TypedArgumentConversion<T,Par_50019_EmptySpectrumEnable_FormatInfo_Item<T>>((argument, v) => 
        enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
      ), new TypedArgumentConversion<Par_50019_EmptySpectrumEnable_FormatInfo_Item<T>,T>(
        (argument, fromFormatValue) => EnumFieldConverter<T>.ConvertFrom<int>(fromFormatValue.Value)
      ), enumContainer.All);
    }

    public Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<int> _Par_50019_EmptySpectrumEnable;

    public Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<int> Par_50019_EmptySpectrumEnable
    {
      get
      {
        return _Par_50019_EmptySpectrumEnable ?? (_Par_50019_EmptySpectrumEnable = CreatePar_50019_EmptySpectrumEnable<int>());
      }
      set
      {
        _Par_50019_EmptySpectrumEnable.Value = value.Value;
      }
    }

    /// <summary>
    /// 22 equals the span from Offset through Offset+21 used by the last factory.
    /// </summary>
    public int StructureLength
    {
      get { return 22; }
    }
    /// <summary>
    /// Yields the arguments of the nested structures first, then this class's own parameters in
    /// slot order. Enumerating it to the end creates every lazy wrapper, including both nested
    /// structures.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        {
          foreach ( var a in Struct_10768.ClassArguments )
          {
            yield return a;
          };
          foreach ( var a in Struct_10832.ClassArguments )
          {
            yield return a;
          };
          yield return EmptySpecCommand_DistanceStart;
          yield return EmptySpecCommand_Length;
          yield return Par_50019_EmptySpectrumEnable_Clone_0;
          yield return Par_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST;
          yield return Par_32800_AnalysisDataAvailable;
          yield return Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG;
          yield return Par_50019_EmptySpectrumEnable;
        }
      }
    }

    /// <summary>
    /// Yields nothing, so this contract adds no text resources.
    /// </summary>
    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        {
          yield break;
        }
      }
    }

    /// <summary>
    /// These four codes come from another parameter's enumeration, cast to int so callers can
    /// compare them with a raw operation request value.
    /// </summary>
    public int CreateNewEmptySpectrumOperationType
    {
      get
      {
        return (int) Par_44004_BleOperationRequest_FormatInfoEnum.eItem_OP_EMPTY_SPECT_CREATE_NEW_Text;
      }
    }

    public int DeleteAllEmptySpectrumOperationType
    {
      get
      {
        return (int) Par_44004_BleOperationRequest_FormatInfoEnum.eItem_OP_EMPTY_SPECT_DELETE_ALL_Text;
      }
    }

    public int DeletePartialEmptySpectrumOperationType
    {
      get
      {
        return (int) Par_44004_BleOperationRequest_FormatInfoEnum.eItem_OP_EMPTY_SPECT_DELETE_PART_Text;
      }
    }

    public int ExtendEmptySpectrumOperationType
    {
      get
      {
        return (int) Par_44004_BleOperationRequest_FormatInfoEnum.eItem_OP_EMPTY_SPECT_EXTEND_Text;
      }
    }

    /// <summary>
    /// Cached on first read. ExtendSpectrum and DeletePartialSpectrum return this same array
    /// instance, so all three operations share the distance-start and length arguments.
    /// </summary>
    IEnumerable<IArgument> emptySpectrumCreationArgs;
    public IEnumerable<IArgument> NewEmptySpectrum
    {
      get
      {
        return emptySpectrumCreationArgs ?? (emptySpectrumCreationArgs=new TypedArgument<double>[]{
          EmptySpecCommand_DistanceStart,
          EmptySpecCommand_Length
        });
      }
    }

    public IEnumerable<IArgument> ExtendSpectrum
    {
      get
      {
        return NewEmptySpectrum;
      }
    }

    public IEnumerable<IArgument> DeletePartialSpectrum
    {
      get
      {
        return NewEmptySpectrum;
      }
    }

    /// <summary>
    /// Built once on first read and then reused.
    /// </summary>
    ISpectrumDataContract spectrumData;
    public ISpectrumDataContract SpectrumData
    {
      get
      {
        if(spectrumData==null)
        {
          // Passes only the block-count and spectrum-size wrappers from Struct_10768 as inputs.
          // The whole Struct_10768 argument list is attached as metadata on the next line.
          var spectrumDataContract=new SpectrumDataInformationContract(Struct_10768.Par_10769_ESD_NumberofBlock,Struct_10768.Par_10772_ESD_SpectrumSize);
          spectrumDataContract.AddMetaDataContractParemetsr(Struct_10768.ClassArguments);
          spectrumData=new SpectrumDataContract(spectrumDataContract , Struct_10832                               , new QuickOperationRequestDataContract(Par_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST,Par_32800_AnalysisDataAvailable,Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG));
        }
        return spectrumData;
      }
    }

    /// <summary>
    /// Returns the Clone_0 wrapper at slot Offset+17, while UpdateParameters returns the other
    /// enable wrapper at Offset+21. Reading and updating therefore use different slots.
    /// </summary>
    public TypedArgument<Int32> IsEmptySpectrumEnable
    {
      get
      {
        return Par_50019_EmptySpectrumEnable_Clone_0;
      }
    }

    /// <summary>
    /// Each call builds a new list that holds only the enable wrapper at Offset+21.
    /// </summary>
    public IEnumerable<IArgument> UpdateParameters
    {
      get
      {
        return new List<IArgument>(){Par_50019_EmptySpectrumEnable};
      }
    }
  }
}

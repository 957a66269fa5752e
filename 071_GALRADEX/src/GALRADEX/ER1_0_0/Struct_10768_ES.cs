/*
 * Exposes 13 consecutive argument slots, starting at Offset, as typed parameters. Integer slots
 * hold block and size values, and double slots hold distances. One slot is wrapped as an
 * enumeration with lookup conversions. Each wrapper is built from the shared array on first read,
 * cached in a public field and reused. ClassArguments yields all 13 wrappers in slot order,
 * matching StructureLength. When created by EmptySpectrum_ES, Offset equals the parent's Offset,
 * so this structure fills the start of the parent's window.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;

using System.Collections.Generic;
using System.Linq;

using TextResources;

namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// Slot indices run from Offset+0 to Offset+12 with no gaps. Any new parameter would shift the
  /// parent's following offsets.
  /// </summary>
  public class Struct_10768_ES : ContractBase
  {
    /// <summary>
    /// Stores the offset only. Slots are read lazily, so an offset too close to the end of the
    /// array fails only when the affected property is first read.
    /// </summary>
    public Struct_10768_ES(IArgument[] arguments,HMI.Core.IEnvironment environment,ITextResourceManager textResourceManager,int offset) 
      : base(arguments, environment, textResourceManager)
    {
      Offset=offset;
    }

    public int Offset
    {
      get;
      private set;
    }

    /// <summary>
    /// Wraps slot Offset itself. With a parent Offset of 100 this is slot 100.
    /// </summary>
    TypedArgument<T> CreatePar_10768_ESD_BlkIndex_First<T>()
    { return new TypedArgument<T>(Arguments[Offset],TextResourceManager);}

    public TypedArgument<int> _Par_10768_ESD_BlkIndex_First;

    public TypedArgument<int> Par_10768_ESD_BlkIndex_First
    {
      get
      {
        return _Par_10768_ESD_BlkIndex_First ?? (_Par_10768_ESD_BlkIndex_First = CreatePar_10768_ESD_BlkIndex_First<int>());
      }
      // The setter writes value.Value into the cached wrapper, so the getter must have created
      // that wrapper first.
      set
      {
        _Par_10768_ESD_BlkIndex_First.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+1. The parent's SpectrumData passes this wrapper as the block count of the
    /// spectrum data contract.
    /// </summary>
    TypedArgument<T> CreatePar_10769_ESD_NumberofBlock<T>()
    { return new TypedArgument<T>(Arguments[Offset+1],TextResourceManager);}

    public TypedArgument<int> _Par_10769_ESD_NumberofBlock;

    public TypedArgument<int> Par_10769_ESD_NumberofBlock
    {
      get
      {
        return _Par_10769_ESD_NumberofBlock ?? (_Par_10769_ESD_NumberofBlock = CreatePar_10769_ESD_NumberofBlock<int>());
      }
      set
      {
        _Par_10769_ESD_NumberofBlock.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+2 as an int.
    /// </summary>
    TypedArgument<T> CreatePar_10770_ESD_TotalSize<T>()
    { return new TypedArgument<T>(Arguments[Offset+2],TextResourceManager);}

    public TypedArgument<int> _Par_10770_ESD_TotalSize;

    public TypedArgument<int> Par_10770_ESD_TotalSize
    {
      get
      {
        return _Par_10770_ESD_TotalSize ?? (_Par_10770_ESD_TotalSize = CreatePar_10770_ESD_TotalSize<int>());
      }
      set
      {
        _Par_10770_ESD_TotalSize.Value=value.Value;
      }
    }


    /// <summary>
    /// Wraps slot Offset+3 as an int.
    /// </summary>
    TypedArgument<T> CreatePar_10771_ESD_OffsetSpectrum<T>()
    { return new TypedArgument<T>(Arguments[Offset+3],TextResourceManager);}

    public TypedArgument<int> _Par_10771_ESD_OffsetSpectrum;

    public TypedArgument<int> Par_10771_ESD_OffsetSpectrum
    {
      get
      {
        return _Par_10771_ESD_OffsetSpectrum ?? (_Par_10771_ESD_OffsetSpectrum = CreatePar_10771_ESD_OffsetSpectrum<int>());
      }
      set
      {
        _Par_10771_ESD_OffsetSpectrum.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+4. The parent's SpectrumData passes this wrapper as the spectrum size
    /// alongside the block count.
    /// </summary>
    TypedArgument<T> CreatePar_10772_ESD_SpectrumSize<T>()
    { return new TypedArgument<T>(Arguments[Offset+4],TextResourceManager);}

    public TypedArgument<int> _Par_10772_ESD_SpectrumSize;

    public TypedArgument<int> Par_10772_ESD_SpectrumSize
    {
      get
      {
        return _Par_10772_ESD_SpectrumSize ?? (_Par_10772_ESD_SpectrumSize = CreatePar_10772_ESD_SpectrumSize<int>());
      }
      set
      {
        _Par_10772_ESD_SpectrumSize.Value=value.Value;
      }
    }

    /// <summary>
    /// The only enumeration-backed slot here, at Offset+5. The raw-to-item conversion picks the
    /// first "par_10773" item whose value equals the raw value, or null when none matches. The
    /// item-to-raw conversion goes through ConvertFrom&lt;int&gt;. The item list is passed as the
    /// allowed values.
    /// </summary>
    Par_10773_ESD_EmptySpectrumType_FormatInfo_ItemTypedArgument<T> CreatePar_10773_ESD_EmptySpectrumType<T>()
    {
      var enumContainer = new Par_10773_ESD_EmptySpectrumType_FormatInfo<T>("par_10773", Environment, TextResourceManager);
      return new Par_10773_ESD_EmptySpectrumType_FormatInfo_ItemTypedArgument<T>(
          Arguments[Offset + 5], TextResourceManager, new TypedArgumentConversion<T,Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>>((argument, v) => 
        enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
      ), new TypedArgumentConversion<Par_10773_ESD_EmptySpectrumType_FormatInfo_Item<T>,T>(
        (argument, fromFormatValue) => EnumFieldConverter<T>.ConvertFrom<int>(fromFormatValue.Value)
      ), enumContainer.All);
    }

    public Par_10773_ESD_EmptySpectrumType_FormatInfo_ItemTypedArgument<int> _Par_10773_ESD_EmptySpectrumType;

    public Par_10773_ESD_EmptySpectrumType_FormatInfo_ItemTypedArgument<int> Par_10773_ESD_EmptySpectrumType
    {
      get
      {
        return _Par_10773_ESD_EmptySpectrumType ?? (_Par_10773_ESD_EmptySpectrumType = CreatePar_10773_ESD_EmptySpectrumType<int>());
      }
      set
      {
        _Par_10773_ESD_EmptySpectrumType.Value = value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+6 as an int.
    /// </summary>
    TypedArgument<T> CreatePar_10774_ESD_EmptySpectrumSize<T>()
    { return new TypedArgument<T>(Arguments[Offset+6],TextResourceManager);}

    public TypedArgument<int> _Par_10774_ESD_EmptySpectrumSize;

    public TypedArgument<int> Par_10774_ESD_EmptySpectrumSize
    {
      get
      {
        return _Par_10774_ESD_EmptySpectrumSize ?? (_Par_10774_ESD_EmptySpectrumSize = CreatePar_10774_ESD_EmptySpectrumSize<int>());
      }
      set
      {
        _Par_10774_ESD_EmptySpectrumSize.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+7 as an int.
    /// </summary>
    TypedArgument<T> CreatePar_10775_ESD_EmptySpectrumValid<T>()
    { return new TypedArgument<T>(Arguments[Offset+7],TextResourceManager);}

    public TypedArgument<int> _Par_10775_ESD_EmptySpectrumValid;

    public TypedArgument<int> Par_10775_ESD_EmptySpectrumValid
    {
      get
      {
        return _Par_10775_ESD_EmptySpectrumValid ?? (_Par_10775_ESD_EmptySpectrumValid = CreatePar_10775_ESD_EmptySpectrumValid<int>());
      }
      set
      {
        _Par_10775_ESD_EmptySpectrumValid.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+8 and is the first double in this window. The next two slots are doubles
    /// too.
    /// </summary>
    TypedArgument<T> CreatePar_10776_ESD_EmptySpectrumPartialDistance<T>()
    { return new TypedArgument<T>(Arguments[Offset+8],TextResourceManager);}

    public TypedArgument<double> _Par_10776_ESD_EmptySpectrumPartialDistance;

    public TypedArgument<double> Par_10776_ESD_EmptySpectrumPartialDistance
    {
      get
      {
        return _Par_10776_ESD_EmptySpectrumPartialDistance ?? (_Par_10776_ESD_EmptySpectrumPartialDistance = CreatePar_10776_ESD_EmptySpectrumPartialDistance<double>());
      }
      set
      {
        _Par_10776_ESD_EmptySpectrumPartialDistance.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+9 as a double, right after the partial-distance slot.
    /// </summary>
    TypedArgument<T> CreatePar_10778_ESD_EmptySpectrumZeroDistance<T>()
    { return new TypedArgument<T>(Arguments[Offset+9],TextResourceManager);}

    public TypedArgument<double> _Par_10778_ESD_EmptySpectrumZeroDistance;

    public TypedArgument<double> Par_10778_ESD_EmptySpectrumZeroDistance
    {
      get
      {
        return _Par_10778_ESD_EmptySpectrumZeroDistance ?? (_Par_10778_ESD_EmptySpectrumZeroDistance = CreatePar_10778_ESD_EmptySpectrumZeroDistance<double>());
      }
      set
      {
        _Par_10778_ESD_EmptySpectrumZeroDistance.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+10 as a double.
    /// </summary>
    TypedArgument<T> CreatePar_10780_ESD_EmptySpectrumMaxDistance<T>()
    { return new TypedArgument<T>(Arguments[Offset+10],TextResourceManager);}

    public TypedArgument<double> _Par_10780_ESD_EmptySpectrumMaxDistance;

    public TypedArgument<double> Par_10780_ESD_EmptySpectrumMaxDistance
    {
      get
      {
        return _Par_10780_ESD_EmptySpectrumMaxDistance ?? (_Par_10780_ESD_EmptySpectrumMaxDistance = CreatePar_10780_ESD_EmptySpectrumMaxDistance<double>());
      }
      set
      {
        _Par_10780_ESD_EmptySpectrumMaxDistance.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+11 as an int.
    /// </summary>
    TypedArgument<T> CreatePar_10782_ESD_EmptySpectrumNbSubBand<T>()
    { return new TypedArgument<T>(Arguments[Offset+11],TextResourceManager);}

    public TypedArgument<int> _Par_10782_ESD_EmptySpectrumNbSubBand;

    public TypedArgument<int> Par_10782_ESD_EmptySpectrumNbSubBand
    {
      get
      {
        return _Par_10782_ESD_EmptySpectrumNbSubBand ?? (_Par_10782_ESD_EmptySpectrumNbSubBand = CreatePar_10782_ESD_EmptySpectrumNbSubBand<int>());
      }
      set
      {
        _Par_10782_ESD_EmptySpectrumNbSubBand.Value=value.Value;
      }
    }

    /// <summary>
    /// Wraps slot Offset+12, the last slot of this window. The parent's next structure begins right
    /// after it.
    /// </summary>
    TypedArgument<T> CreatePar_10783_ESD_EmptySpectrumHighPassFilterType<T>()
    { return new TypedArgument<T>(Arguments[Offset+12],TextResourceManager);}

    public TypedArgument<int> _Par_10783_ESD_EmptySpectrumHighPassFilterType;

    public TypedArgument<int> Par_10783_ESD_EmptySpectrumHighPassFilterType
    {
      get
      {
        return _Par_10783_ESD_EmptySpectrumHighPassFilterType ?? (_Par_10783_ESD_EmptySpectrumHighPassFilterType = CreatePar_10783_ESD_EmptySpectrumHighPassFilterType<int>());
      }
      set
      {
        _Par_10783_ESD_EmptySpectrumHighPassFilterType.Value=value.Value;
      }
    }


    /// <summary>
    /// 13 is the count of slots from Offset+0 through Offset+12. The parent adds 13 to its offset
    /// to place the next structure.
    /// </summary>
    public int StructureLength
    {
      get { return 13; }
    }
    /// <summary>
    /// Yields in slot order, and each yield creates its wrapper if it does not exist yet. The
    /// parent uses the full sequence as metadata for SpectrumData and as the first part of its own
    /// ClassArguments.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
      yield return Par_10768_ESD_BlkIndex_First; 
      yield return Par_10769_ESD_NumberofBlock; 
      yield return Par_10770_ESD_TotalSize; 
              yield return Par_10771_ESD_OffsetSpectrum; 
              yield return Par_10772_ESD_SpectrumSize; 
              yield return Par_10773_ESD_EmptySpectrumType; 
              yield return Par_10774_ESD_EmptySpectrumSize; 
              yield return Par_10775_ESD_EmptySpectrumValid; 
              yield return Par_10776_ESD_EmptySpectrumPartialDistance; 
              yield return Par_10778_ESD_EmptySpectrumZeroDistance; 
              yield return Par_10780_ESD_EmptySpectrumMaxDistance; 
              yield return Par_10782_ESD_EmptySpectrumNbSubBand; 
              yield return Par_10783_ESD_EmptySpectrumHighPassFilterType; 
      }
    }

    /// <summary>
    /// Yields nothing, so this structure adds no text resources.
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

  }
}

/*
 * Presents two neighbouring slots of a shared argument array as one spectrum block. The slot at
 * Offset is read as an integer block index, and the slot right after it is read as string block
 * data. Each typed view is built on first access and then reused. ClassArguments lists both views
 * in array order, and StructureLength gives the width of the window.
 */
namespace GALRADEX.ER1_0_0
{
   using System.Collections.Generic;
   using HMI.Core;
   using HMI.Core.ContractGeneration;
   using TextResources;
   using Spectrum.Service.Contracts.GDC;

   public class Struct_10832_ES : ContractBase, ISpectrumBlocksContract
   {
      public int Offset { get; }

      /// <summary>
      /// Offset is the index of the first of the two slots; with Offset 4, the index comes from
      /// Arguments[4] and the data from Arguments[5].
      /// </summary>
      public Struct_10832_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
      {
         Offset = offset;
      }

      private TypedArgument<T> CreatePar_10832_ESD_BlkIndex_Next<T>()
      {
         return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
      }

      public TypedArgument<int> _Par_10832_ESD_BlkIndex_Next;
      public TypedArgument<int> Par_10832_ESD_BlkIndex_Next
      {
         get
         {
            // The wrapper is built on the first get and kept, so later gets and the setter work on
            // the same object.
            return _Par_10832_ESD_BlkIndex_Next ??
                  (_Par_10832_ESD_BlkIndex_Next = CreatePar_10832_ESD_BlkIndex_Next<int>());
         }
         set
         {
            // Copies only the incoming Value into the kept wrapper, so the getter must have run at
            // least once before this setter is used.
            _Par_10832_ESD_BlkIndex_Next.Value = value.Value;
         }
      }

      private TypedArgument<T> CreatePar_10833_ESD_DataBlk_Next<T>()
      {
         return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
      }

      public TypedArgument<string> _Par_10833_ESD_DataBlk_Next;
      public TypedArgument<string> Par_10833_ESD_DataBlk_Next
      {
         get
         {
            return _Par_10833_ESD_DataBlk_Next ??
                  (_Par_10833_ESD_DataBlk_Next = CreatePar_10833_ESD_DataBlk_Next<string>());
         }
         set
         {
            _Par_10833_ESD_DataBlk_Next.Value = value.Value;
         }
      }

      /// <summary>
      /// Matches the two consecutive slots read at Offset and Offset + 1.
      /// </summary>
      public int StructureLength
      {
         get
         {
            return 2;
         }
      }

      public IEnumerable<IArgument> ClassArguments
      {
         get
         {
            yield return Par_10832_ESD_BlkIndex_Next;
            yield return Par_10833_ESD_DataBlk_Next;
         }
      }

      public IEnumerable<ITextResource> TextResources
      {
         get
         {
            yield break;
         }
      }

      /// <summary>
      /// BlockIndex and BlockData return the same kept wrappers as the parameter properties, so a
      /// change made through one name is seen through the other.
      /// </summary>
      public TypedArgument<int> BlockIndex
      {
         get
         {
            return Par_10832_ESD_BlkIndex_Next;
         }
      }

      public TypedArgument<string> BlockData
      {
         get
         {
            return Par_10833_ESD_DataBlk_Next;
         }
      }
   }
}

namespace IFC400.ER0_0_1
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using HMI.Core;
   using HMI.Core.ContractGeneration;
   
   /// <summary>Access to the event log.</summary>
   public class EventLog : ContractBase, IAccessRoleRestrictedHmiContract
   {
      /// <summary>Constructor.</summary>
      /// <param name="context">Context providing arguments, environment and text resources.</param>
      public
      EventLog(IHmiContractContext context)
         : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
      {
      }
      
      /// <summary>The required access role to permit write operation to the widgets of this contract. Each class must
      /// have only one access rights argument.</summary>
      public AccessRole RequiredWriteAccessRole
      {
         // Reading this creates the argument wrapper if needed. The role is taken from the device
         // argument's RequiredAccessWrite, not from a constant.
         get { return AccessRole_Service_Fixed.RequiredAccessWrite; }
      }

      public AccessRole RequiredReadAccessRole => AccessRole_Service_Fixed.RequiredAccessRead;
      
      /// <summary>Offset in argument array of event log.</summary>
      public int
      Offset { get; }
      
      /// <summary>Constructor.</summary>
      /// <param name="offset">Offset in argument array of structure.</param>
      public
      EventLog(IArgument[] arguments, IEnvironment environment,
         TextResources.ITextResourceManager textResourceManager, int offset)
         : base(arguments, environment, textResourceManager)
      {
         // The only argument is read at Arguments[Offset], so the array must have more than Offset
         // entries.
         Offset = offset;
      }
      
      /// <summary>Creates a new instance of type
      /// <see cref="HMI.Core.TypedArgument{HMI.Core.TypedArgumentType.Int32}"/>.</summary>
      private TypedArgument<T>
      CreateAccessRole_Service_Fixed <T>()
      {
         return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
      }
      
      public TypedArgument<int>
      _AccessRole_Service_Fixed;
      
      /// <summary>Access Role service.</summary>
      public TypedArgument<int>
      AccessRole_Service_Fixed
      {
         get
         {
            return _AccessRole_Service_Fixed ??
               (_AccessRole_Service_Fixed = this.CreateAccessRole_Service_Fixed<int>());
         }
         
         // The setter copies only the value into the cached wrapper, so it throws if no getter has
         // run yet.
         set { _AccessRole_Service_Fixed.Value = value.Value; }
      }
      
      public int
      StructureLength
      {
         // There is one slot, the access role argument, which matches ClassArguments and the note
         // that each class has only one access rights argument.
         get { return 1; }
      }
      
      public IEnumerable<IArgument>
      ClassArguments
      {
         get { yield return AccessRole_Service_Fixed; }
      }
      
      /// <summary>
      /// Gets all text resources of this class which derived from <see cref="ITextResource"/>.
      /// </summary>
      public IEnumerable<TextResources.ITextResource>
      TextResources
      {
         get { yield break; }
      }
      
      /// <summary>
      /// The contract id of the service contract.
      /// </summary>
      public static string
      ContractId = "EventLog.UI.Xamarin.EntryPoint";
   }
}

/*
 * Groups eight totaliser measurement contracts over one shared argument array, giving each the
 * same arguments, environment and text resource manager. Each child is built on first access with
 * its own start index: Offset, Offset+5, Offset+10 and so on up to Offset+35, matching the 40
 * reported by StructureLength. ClassArguments walks the children in that same offset order and
 * concatenates their arguments, creating any child not yet accessed. The block contributes no text
 * resources of its own.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;
using IFC400.ER0_0_1;

namespace IFC400.ER0_0_1
{
  public class DeviceVariable_Totalisers_ES : ContractBase
  {    
    /// <summary>
    /// offset is the index in arguments where this block starts. It is kept only so that each child
    /// can add its fixed step to it.
    /// </summary>
    public DeviceVariable_Totalisers_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    public int Offset { get; }
    /// <summary>
    /// Public backing field for the lazy property below. A non-null value assigned here is returned
    /// as is and is never replaced by a newly built child.
    /// </summary>
    public Totaliser1_Mass_DispIO_Measurement_ES _Totaliser1_Mass_DispIO_Measurement;

    public Totaliser1_Mass_DispIO_Measurement_ES Totaliser1_Mass_DispIO_Measurement
    {
      // The ?? builds the child once, stores it in the field and returns the same instance on
      // later reads. This child starts exactly at Offset.
      get { return _Totaliser1_Mass_DispIO_Measurement ?? (_Totaliser1_Mass_DispIO_Measurement = new Totaliser1_Mass_DispIO_Measurement_ES(Arguments, Environment, TextResourceManager, Offset+0));}
    }
    public Totaliser1_Volume_DispIO_Measurement_ES _Totaliser1_Volume_DispIO_Measurement;

    public Totaliser1_Volume_DispIO_Measurement_ES Totaliser1_Volume_DispIO_Measurement
    {
      // Example: with Offset 100, this child's arguments start at index 105, directly after the
      // five-slot window of the mass child.
      get { return _Totaliser1_Volume_DispIO_Measurement ?? (_Totaliser1_Volume_DispIO_Measurement = new Totaliser1_Volume_DispIO_Measurement_ES(Arguments, Environment, TextResourceManager, Offset+5));}
    }
    public Totaliser2_Mass_DispIO_and_IO_Measurement_ES _Totaliser2_Mass_DispIO_and_IO_Measurement;

    public Totaliser2_Mass_DispIO_and_IO_Measurement_ES Totaliser2_Mass_DispIO_and_IO_Measurement
    {
      get { return _Totaliser2_Mass_DispIO_and_IO_Measurement ?? (_Totaliser2_Mass_DispIO_and_IO_Measurement = new Totaliser2_Mass_DispIO_and_IO_Measurement_ES(Arguments, Environment, TextResourceManager, Offset+10));}
    }
    public Totaliser2_Volume_DispIO_and_IO_Measurement_ES _Totaliser2_Volume_DispIO_and_IO_Measurement;

    public Totaliser2_Volume_DispIO_and_IO_Measurement_ES Totaliser2_Volume_DispIO_and_IO_Measurement
    {
      get { return _Totaliser2_Volume_DispIO_and_IO_Measurement ?? (_Totaliser2_Volume_DispIO_and_IO_Measurement = new Totaliser2_Volume_DispIO_and_IO_Measurement_ES(Arguments, Environment, TextResourceManager, Offset+15));}
    }
    public Totaliser1_Mass_IO2_Measurement_ES _Totaliser1_Mass_IO2_Measurement;

    public Totaliser1_Mass_IO2_Measurement_ES Totaliser1_Mass_IO2_Measurement
    {
      get { return _Totaliser1_Mass_IO2_Measurement ?? (_Totaliser1_Mass_IO2_Measurement = new Totaliser1_Mass_IO2_Measurement_ES(Arguments, Environment, TextResourceManager, Offset+20));}
    }
    public Totaliser1_Volume_IO2_Measurement_ES _Totaliser1_Volume_IO2_Measurement;

    public Totaliser1_Volume_IO2_Measurement_ES Totaliser1_Volume_IO2_Measurement
    {
      get { return _Totaliser1_Volume_IO2_Measurement ?? (_Totaliser1_Volume_IO2_Measurement = new Totaliser1_Volume_IO2_Measurement_ES(Arguments, Environment, TextResourceManager, Offset+25));}
    }
    public Totaliser3_Mass_IO2_Measurement_ES _Totaliser3_Mass_IO2_Measurement;

    public Totaliser3_Mass_IO2_Measurement_ES Totaliser3_Mass_IO2_Measurement
    {
      get { return _Totaliser3_Mass_IO2_Measurement ?? (_Totaliser3_Mass_IO2_Measurement = new Totaliser3_Mass_IO2_Measurement_ES(Arguments, Environment, TextResourceManager, Offset+30));}
    }
    public Totaliser3_Volume_IO2_Measurement_ES _Totaliser3_Volume_IO2_Measurement;

    public Totaliser3_Volume_IO2_Measurement_ES Totaliser3_Volume_IO2_Measurement
    {
      get { return _Totaliser3_Volume_IO2_Measurement ?? (_Totaliser3_Volume_IO2_Measurement = new Totaliser3_Volume_IO2_Measurement_ES(Arguments, Environment, TextResourceManager, Offset+35));}
    }
    /// <summary>
    /// Fixed at 40, which is eight children times the step of 5. Adding a child or changing a step
    /// means updating this value and the later offsets.
    /// </summary>
    public int StructureLength { get { return 40;}}
    /// <summary>
    /// This is a lazy iterator, so nothing runs until it is enumerated. A full enumeration forces
    /// creation of all eight children, and arguments come out in ascending offset order.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get{
        foreach(var cur in Totaliser1_Mass_DispIO_Measurement.ClassArguments)yield return cur;
        foreach(var cur in Totaliser1_Volume_DispIO_Measurement.ClassArguments)yield return cur;
        foreach(var cur in Totaliser2_Mass_DispIO_and_IO_Measurement.ClassArguments)yield return cur;
        foreach(var cur in Totaliser2_Volume_DispIO_and_IO_Measurement.ClassArguments)yield return cur;
        foreach(var cur in Totaliser1_Mass_IO2_Measurement.ClassArguments)yield return cur;
        foreach(var cur in Totaliser1_Volume_IO2_Measurement.ClassArguments)yield return cur;
        foreach(var cur in Totaliser3_Mass_IO2_Measurement.ClassArguments)yield return cur;
        foreach(var cur in Totaliser3_Volume_IO2_Measurement.ClassArguments)yield return cur;
      }
    }
    /// <summary>
    /// Always an empty sequence.
    /// </summary>
    public IEnumerable<ITextResource> TextResources
    {
      get{
        yield break;
      }
    }
  }
}

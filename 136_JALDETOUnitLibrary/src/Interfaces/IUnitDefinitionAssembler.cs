/*
 * Declares turning a custom unit description into a model unit definition.
 */
namespace JALDETO.UnitLibrary.Interfaces
{
  public interface IUnitDefinitionAssembler
  {
    global::JALDETO.UnitLibrary.Model.UnitDefinition AssembleUnitDefiniton(CustomUnitDefinition customUnitDefinition);
  }
}

/*
 * Reflection and tree-walking helpers for the device model. IsSubclassOfRawGeneric tests a type's
 * class chain against an open generic definition. GetTransactionItems uses it to recognise
 * Parameter<> instances while recursing through menu nodes and their endpoints, returning
 * transaction-item pairs and, through an out argument, the parameters it met. Flatten and
 * ExtractParameters turn a list of model items into a flat list, recursing into element structs
 * and substituting a generated read-only string parameter for items that are not parameters.
 */
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.MenuModel.Interfaces;
using DeviceModel.ParameterModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DeviceModel.HelperMethods
{
    public static class Extensions
    {
        /// <summary>
        /// Compares the type itself first and then each base class, replacing a constructed generic
        /// by its definition, so Parameter&lt;int&gt; or a class deriving from it matches
        /// typeof(Parameter&lt;&gt;). Interfaces are never examined, and the walk stops before
        /// object, so passing typeof(object) as baseType yields false.
        /// </summary>
        public static bool IsSubclassOfRawGeneric(this Type toCheck, Type baseType)
        {
            while (toCheck != null && toCheck != typeof(object)) {
            TypeInfo cur = toCheck.GetTypeInfo();
                var candidate = cur.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
                if (baseType == candidate) { return true; }    
                toCheck = cur.BaseType;
            }
            return false;
        }

        /// <summary>
        /// Menu nodes are descended child by child. Any other item yields at most one pair, and
        /// only when it is a Parameter&lt;&gt; subclass. Items of other types give two empty lists.
        /// parameterList is assigned only at the end, from the locally built list.
        /// </summary>
        public static IEnumerable<(ITransactionItem item, string symbolicName)> GetTransactionItems(this ITransmittable item, out IEnumerable<IParameter> parameterList)
        {
            List<(ITransactionItem item, string symbolicName)> retList = new List<(ITransactionItem item, string symbolicName)>();
            List<IParameter> paramList = new List<IParameter>();
            switch (item)
            {
                case MenuNode _:
                    {
                        foreach (var _item in ((MenuNode)item).Children)
                        {

                            switch (_item)
                            {
                                case MenuEndpoint _:
                                    {
                                        // An endpoint is followed only when its referenced item is
                                        // transmittable; otherwise the continue skips the child.
                                        switch (((MenuEndpoint)_item).ReferencedItem)
                                        {
                                            case ITransmittable _:
                                                {
                                                    switch (((MenuEndpoint)_item))
                                                    {
                                                        case MenuEndpoint _endPoint:
                                                            // The recursive call reuses parameterList as its out
                                                            // slot; its value is copied into paramList at once,
                                                            // and the final assignment below overwrites it.
                                                            retList.AddRange(GetTransactionItems((ITransmittable)_endPoint.ReferencedItem, out parameterList));
                                                            paramList.AddRange(parameterList);
                                                            break;
                                                    }
                                                    break;
                                                }
                                            default: continue;
                                        }
                                        break;
                                    }
                                default:
                                    {
                                        // Non-endpoint children, including nested menu nodes,
                                        // recurse when transmittable and are ignored otherwise.
                                        if (((IBasicModelItem)_item) is ITransmittable)
                                        {
                                            retList.AddRange(GetTransactionItems((ITransmittable)_item, out var childParameters));
                                            paramList.AddRange(childParameters);
                                            break;
                                        }
                                        continue;
                                    }
                            }
                        }
                    }
                    break;
                default:
                    {
                        switch (item)
                        {
                            case var _token when IsSubclassOfRawGeneric(item.GetType(), typeof(Parameter<>)):
                                // The transaction item is read from an attribute named
                                // _transactionItem on the model item. If that attribute is absent
                                // or is not an ITransactionItem, no pair is produced, but the
                                // parameter is still listed.
                                var tIt = ((BasicModelItem)_token).GetAttribute("_transactionItem") as ITransactionItem;
                                // Write-trigger parameters are kept out of the returned pairs yet
                                // still added to the parameter list below. The pair's second
                                // element is the parameter's Id.
                                if (!((IParameter)_token).IsWriteTrigger)
                                {
                                    if (tIt != null)
                                    {
                                        retList.Add((tIt, ((IParameter)_token).Id));
                                    }
                                }

                                switch (_token as IParameter)
                                {
                                    case IParameter p:
                                        paramList.Add((IParameter)(_token as IParameter));
                                        break;
                                }
                                break;
                        }
                        break;
                    }
            }
            parameterList = paramList;
            return retList;
        }

        /// <summary>
        /// Cases are tested in order, so an item that is both IParameter and IElementStruct is
        /// added once as a parameter rather than expanded. Null entries are dropped.
        /// </summary>
        public static IEnumerable<IParameter> Flatten(this IEnumerable<IBasicModelItem> argList)
        {
            List<IParameter> retList = new List<IParameter>();
            foreach (var item in argList)
            {
                switch (item)
                {
                    case IParameter p:
                        retList.Add((IParameter)(item as IParameter));
                        break;
                    case IElementStruct _:
                        retList.AddRange(((IElementStruct)item).Flatten());
                        break;
                    case DeviceModelItem _:
                        // A model item that is not a parameter is represented by a read-only
                        // string parameter with the suffix .name. For example, Id pump1 with
                        // symbolic name Pump gives pump1.name and Pump.name, using the item's own
                        // TextProvider.
                        retList.Add(ParameterFactory.CreateReadOnlyParameter<string>(item.Id + ".name", item.SymbolicName + ".name", ItemClassification.NONE, ((DeviceModelItem)item).TextProvider, true, item.Id));
                        break;
                    case null:
                        break;
                    // Remaining items get the same .name parameter, built through the overload
                    // without a text provider.
                    default:
                        // Always create the name...
                        retList.Add(ParameterFactory.CreateReadOnlyParameter<string>(item.Id + ".name", item.SymbolicName + ".name", ItemClassification.NONE, true, item.Id));
                        break;
                }
            }
            return retList;
        }


        /// <summary>
        /// Unlike Flatten, text providers are kept as they are, and menu endpoints pointing at a
        /// parameter are kept as the endpoint itself rather than the referenced parameter.
        /// </summary>
        public static IEnumerable<IBasicModelItem> ExtractParameters(this IEnumerable<IBasicModelItem> argList)
        {
            List<IBasicModelItem> retList = new List<IBasicModelItem>();
            foreach (var item in argList)
            {
                switch (item)
                {
                    case TextProvider _:
                        retList.Add((IBasicModelItem)(item as TextProvider));
                        break;
                    case IParameter _:
                        retList.Add((IBasicModelItem)(item as IParameter));
                        break;
                    // Attempting to integrate menu end points
                    case MenuEndpoint _ when ((MenuEndpoint)item).ReferencedItem is IParameter:
                        // An endpoint whose target is not a parameter fails the guard above and
                        // falls through to the later cases, ending as a generated .menuPath
                        // parameter unless it is also an element struct or a device model item.
                        retList.Add((IBasicModelItem)(item as MenuEndpoint));
                        break;
                    case IElementStruct _:
                        retList.AddRange(((IElementStruct)item).ExtractParameters());
                        break;
                    case DeviceModelItem _:
                        // Generated entries here use the suffix .menuPath instead of .name;
                        // otherwise they match the ones Flatten builds.
                        retList.Add(ParameterFactory.CreateReadOnlyParameter<string>(item.Id + ".menuPath", item.SymbolicName + ".menuPath", ItemClassification.NONE, ((DeviceModelItem)item).TextProvider, true, item.Id));
                        break;
                    case null:
                        break;
                    default:

                        // Always create the name...
                        retList.Add(ParameterFactory.CreateReadOnlyParameter<string>(item.Id + ".menuPath", item.SymbolicName + ".menuPath", ItemClassification.NONE, true, item.Id));
                        break;
                }
            }
            return retList;
        }
    }
}

/*
 * Turns a boolean expression tree into attribute updates on model items. Resolve evaluates the
 * operand once and writes either the onTrue or the onFalse key/value list to every target.
 * ContainedItems walks the same tree to report which model items the expression reads through
 * Reference leaves. For protobuf, private properties wrap the interface-typed operand and the
 * object-valued pairs in PackedValue, while DataContract serialization uses the raw fields.
 */
using DeviceModel.DependencyModel.Expressions;
using DeviceModel.DependencyModel.Expressions.Interfaces;
using DeviceModel.DependencyModel.Expressions.Literals;
using DeviceModel.GenericDeviceModel;
using DeviceModel.SerializationHelpers;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace DeviceModel.DependencyModel
{
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    [KnownType(typeof(BasicExpression))]
    [KnownType(typeof(BooleanExpression))]
    [KnownType(typeof(ComparatorExpressionDouble))]
    [KnownType(typeof(ComparatorExpressionInt))]
    public class BooleanDependency : BasicDependency
    {
        [DataMember]
        protected IBooleanOperand operand;
        /// <summary>
        /// Attribute name/value pairs given to each target when the expression is false; onTrue
        /// below holds the pairs for true.
        /// </summary>
        [DataMember]
        protected List<KeyValuePair<string, object>> onFalse = new List<KeyValuePair<string, object>>();
        [DataMember]
        protected List<KeyValuePair<string, object>> onTrue = new List<KeyValuePair<string, object>>();

        /// <summary>
        /// Protobuf cannot write an interface-typed field directly, so the operand passes through
        /// the PackedValue wrapper under tag 3.
        /// </summary>
        [ProtoMember(3)]
        private PackedValue SerializedOperand
        {
            get => PackedValue.PackObject(operand);
            // If the unpacked value is not an IBooleanOperand, the as cast leaves the operand
            // null.
            set => operand = value.Value as IBooleanOperand;
        }

        public List<KeyValuePair<string, object>> OnFalse => onFalse;

        /// <summary>
        /// OverwriteList makes protobuf-net assign the decoded sequence through the setter rather
        /// than add to what the getter yields; a null sequence sets the field to null.
        /// </summary>
        [ProtoMember(4, OverwriteList = true)]
        private IEnumerable<KeyValuePair<string, PackedValue>> SerializedOnFalse
        {
            get => onFalse?.Select(pair => new KeyValuePair<string, PackedValue>(pair.Key, PackedValue.PackObject(pair.Value)));
            set => onFalse = value?.Select(pair => new KeyValuePair<string, object>(pair.Key, pair.Value.Value)).ToList();
        }

        public List<KeyValuePair<string, object>> OnTrue => onTrue;

        [ProtoMember(5, OverwriteList = true)]
        private IEnumerable<KeyValuePair<string, PackedValue>> SerializedOnTrue
        {
            get => onTrue?.Select(pair => new KeyValuePair<string, PackedValue>(pair.Key, PackedValue.PackObject(pair.Value)));
            set => onTrue = value?.Select(pair => new KeyValuePair<string, object>(pair.Key, pair.Value.Value)).ToList();
        }

        /// <summary>
        /// The lists are stored as given, not copied, so later changes by the caller show up here;
        /// passing null replaces the empty defaults.
        /// </summary>
        public BooleanDependency(string id, IBooleanOperand operand, List<KeyValuePair<string, object>> onFalse, List<KeyValuePair<string, object>> onTrue, IEnumerable<BasicModelItem> targets)
            : base(id, targets)
        {
            this.operand = operand;
            this.onTrue = onTrue;
            this.onFalse = onFalse;
        }

        /// <summary>
        /// Used by deserializers; the fields keep their empty-list defaults until the serializer
        /// fills them.
        /// </summary>
        public BooleanDependency()
        { }

        public IBooleanOperand Expression => operand;
        public override System.Collections.Generic.IEnumerable<GenericDeviceModel.BasicModelItem> ContainedItems => ExploreContainedItems(Expression);

        /// <summary>
        /// Recurses through BasicExpression nodes into both operands and collects each non-null
        /// Reference target, skipping duplicates; literals, other operand types and null yield an
        /// empty list. Example: (ref A AND ref A) OR ref B gives [A, B].
        /// </summary>
        private List<BasicModelItem> ExploreContainedItems(IOperand operand)
        {
            List<BasicModelItem> returnItems = new List<BasicModelItem>();
            if (operand is BasicExpression)
            {
                foreach (var item in ExploreContainedItems(((BasicExpression)operand).Operand1))
                {
                    if (!returnItems.Contains(item) && item != null)
                    {
                        returnItems.Add(item);
                    }
                }
                foreach (var item in ExploreContainedItems(((BasicExpression)operand).Operand2))
                {
                    if (item != null && !returnItems.Contains(item))
                        returnItems.Add(item);
                }

            }
            else if (operand is Reference)
            {
                if (((Reference)operand).TargetItem != null && !returnItems.Contains(((Reference)operand).TargetItem))
                    returnItems.Add(((Reference)operand).TargetItem);
            }
            return returnItems;
        }

        public override void Resolve()
        {
            // Evaluated once before the loop, so every target gets the same branch even if
            // SetAttribute changes items the expression reads.
            bool result = this.Expression.Resolve();

            foreach (var item in targets)
            {
                if (result)
                {
                    item.SetAttribute(onTrue, true);
                }
                else
                {
                    item.SetAttribute(onFalse, true);
                }
            }
        }
    }
}

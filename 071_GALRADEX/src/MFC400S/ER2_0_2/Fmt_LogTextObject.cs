/*
 * Exposes a fixed set of logbook text items as properties that are created lazily and then cached.
 * Each item is a Fmt_LogTextObject_Item<T> built from the inherited ValuesGetter, a hard-coded
 * resource key and the inherited TextResourceManager. The constructor only forwards its three
 * arguments to EnumBase, so no item exists until its property is first read. Each property checks
 * its public backing field, builds and stores an item when the field is null, and returns the
 * stored one after that. The All iterator reads every property in declaration order, so the first
 * full pass creates all 136 items.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Class representing text object for logbook
    /// </summary>
    public class Fmt_LogTextObject<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing field for Tp_tp_NE107_EVENT_DESC_1_0, and the first of 136 such fields, one per
        /// property; each stays null until its getter runs. These fields are public, so code that
        /// reads one directly instead of through its property sees null before first access and
        /// skips the lazy creation. Code that writes one changes what the property and All return
        /// from then on.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_0;
        /// <summary>
        /// Field order here is the order in which All yields its items. This field is position 1,
        /// counting from zero, right after _Tp_tp_NE107_EVENT_DESC_1_0, and each later field takes
        /// its position by the same count.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_1;
        /// <summary>
        /// Names are ordered as text, compared character by character, not by number value. The
        /// 1_10 to 1_19 fields therefore come before _Tp_tp_NE107_EVENT_DESC_1_2, and 1_20 onward
        /// follow it.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_10;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_11;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_13;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_14;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_15;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_17;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_18;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_19;
        /// <summary>
        /// Position 10 in All. Ten fields, 1_0 through 1_19, precede it under the text ordering.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_2;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_20;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_21;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_22;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_24;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_25;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_26;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_27;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_28;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_29;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_31;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_5;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_6;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_7;
        /// <summary>
        /// Last of the 25 EVENT_DESC_1_ fields, at position 24. The one-digit suffixes 5 to 8 come
        /// after 1_31 because their first digit compares above 3.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_1_8;
        /// <summary>
        /// First of six EVENT_DESC_10_ fields, at positions 25 to 30. 10_29 to 10_31 follow 10_2
        /// under the same text ordering.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_10_0;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_10_1;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_10_2;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_10_29;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_10_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_10_31;
        /// <summary>
        /// 12_31 and 13_31 are the only entries of their prefixes, at positions 31 and 32. No
        /// EVENT_DESC_11_ field sits here, because 11_31 is declared near the end instead.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_12_31;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_13_31;
        /// <summary>
        /// The three EVENT_DESC_14_ fields take positions 33 to 35, and the two EVENT_DESC_17_
        /// fields take 36 and 37.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_14_27;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_14_28;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_14_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_17_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_17_31;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_18_29;
        /// <summary>
        /// 18_3 sits between 18_29 and 18_30 because, as text, "3" compares after "29" and is a
        /// prefix of "30". It is position 39.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_18_3;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_18_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_18_31;
        /// <summary>
        /// EVENT_DESC_2_ fields begin here at position 42, after every 18_ entry, because names are
        /// compared digit by digit rather than as numbers. This block ends with 2_31 at position
        /// 50, just before 20_27.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_20;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_21;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_22;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_23;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_24;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_26;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_28;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_29;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_2_31;
        /// <summary>
        /// Four EVENT_DESC_20_ fields sit at positions 51 to 54, with suffixes 27, 28, 30 and 31.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_20_27;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_20_28;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_20_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_20_31;
        /// <summary>
        /// EVENT_DESC_21_ has four fields, at positions 55 to 58, with suffixes 0, 2, 3 and 6 only.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_21_0;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_21_2;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_21_3;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_21_6;
        /// <summary>
        /// 22_25, 22_31 and 23_31 occupy positions 59 to 61.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_22_25;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_22_31;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_23_31;
        /// <summary>
        /// The EVENT_DESC_25_ block has 16 fields, at positions 62 to 77. 25_4 and 25_6 close it
        /// because, as text, 4 and 6 compare after the 3 of 31.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_0;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_12;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_15;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_16;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_17;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_18;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_19;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_20;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_21;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_22;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_28;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_29;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_31;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_4;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_25_6;
        /// <summary>
        /// EVENT_DESC_29_ ties with EVENT_DESC_1_ as the largest block, at 25 fields each. This one
        /// spans positions 78 to 102 and, like the 25_ block, ends with its one-digit suffixes 4,
        /// 6, 7 and 8.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_0;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_1;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_10;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_11;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_12;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_15;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_16;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_17;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_18;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_19;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_2;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_20;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_21;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_23;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_24;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_25;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_26;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_28;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_29;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_31;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_4;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_6;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_7;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_29_8;
        /// <summary>
        /// Twenty EVENT_DESC_30_ fields fill positions 103 to 122. 30_3 lands between 30_29 and
        /// 30_30 by the same text comparison.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_0;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_1;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_14;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_15;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_16;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_2;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_21;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_24;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_25;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_26;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_27;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_28;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_29;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_3;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_31;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_4;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_5;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_7;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_30_8;
        /// <summary>
        /// 31_30 and 31_31 are positions 123 and 124.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_31_30;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_31_31;
        /// <summary>
        /// The EVENT_DESC_8_ block holds seven fields at positions 125 to 131. It comes after 31_31
        /// because 8 compares after 3 as the first character.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_8_0;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_8_1;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_8_2;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_8_28;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_8_29;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_8_3;
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_8_30;
        /// <summary>
        /// 9_31, at position 132, is the last NE107 entry that follows the text order.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_9_31;
        /// <summary>
        /// 11_31 is declared after 9_31 rather than beside 10_31, so it is position 133 in All.
        /// Code that expects All to be sorted by name will find this entry away from its neighbours
        /// by name.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_tp_NE107_EVENT_DESC_11_31;
        /// <summary>
        /// Two fields outside the NE107 naming close the list: _Tp_ParameterChanged at position 134
        /// and _Tp_BluetoothError at position 135. Both are built like the others, each with its
        /// own key.
        /// </summary>
        public Fmt_LogTextObject_Item<T> _Tp_ParameterChanged;
        public Fmt_LogTextObject_Item<T> _Tp_BluetoothError;

        /// <summary>
        /// Forwards name, environment and textResourceManager unchanged to EnumBase and does no
        /// other work, so constructing this object builds none of the 136 items. ValuesGetter and
        /// TextResourceManager, which every getter reads, are not declared in this class; they come
        /// from EnumBase and hold whatever it provides.
        /// </summary>
        public Fmt_LogTextObject(string name, IEnvironment environment, ITextResourceManager textResourceManager) 
            : base(name, environment, textResourceManager)
        {

        }

        /// <summary>logbook event_desc_1_0</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_0
        {
            // On the first read the field is null, so the right side of ?? runs. It builds an item
            // from ValuesGetter, the key "tp_tp_NE107_EVENT_DESC_1_0" and TextResourceManager,
            // stores it in the field, and returns the assignment's value. A second read finds the
            // field set and returns that same instance without building another. The result is
            // never null, since the fallback is a newly constructed object.
            get { return _Tp_tp_NE107_EVENT_DESC_1_0 ?? (_Tp_tp_NE107_EVENT_DESC_1_0 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_0", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_1</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_1
        {
            // Each key is the property name with its leading capital T lowered, so
            // Tp_tp_NE107_EVENT_DESC_1_1 becomes "tp_tp_NE107_EVENT_DESC_1_1". The key is a string
            // literal, so renaming the property leaves the key, and the item built from it,
            // unchanged.
            get { return _Tp_tp_NE107_EVENT_DESC_1_1 ?? (_Tp_tp_NE107_EVENT_DESC_1_1 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_1", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_10</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_10
        {
            // ValuesGetter and TextResourceManager are read when the item is first built, not when
            // this object is constructed. If either inherited member returns something different
            // later, items built after that change get the new value and earlier items keep the
            // old one.
            get { return _Tp_tp_NE107_EVENT_DESC_1_10 ?? (_Tp_tp_NE107_EVENT_DESC_1_10 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_10", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_11</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_11
        {
            // Assigning this property's backing field from outside makes this getter return that
            // object from then on. Creation happens only while the field is null, so a stored
            // value is never replaced here.
            get { return _Tp_tp_NE107_EVENT_DESC_1_11 ?? (_Tp_tp_NE107_EVENT_DESC_1_11 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_11", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_13</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_13
        {
            // Setting _Tp_tp_NE107_EVENT_DESC_1_13 back to null drops the cached item. The next
            // read then builds a fresh one from the same three arguments, so reference comparisons
            // against the older instance stop matching.
            get { return _Tp_tp_NE107_EVENT_DESC_1_13 ?? (_Tp_tp_NE107_EVENT_DESC_1_13 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_13", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_14</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_14
        {
            // Each getter touches only its own field, so reading this property creates one item
            // and leaves every other field null. Cost is paid per text, on demand.
            get { return _Tp_tp_NE107_EVENT_DESC_1_14 ?? (_Tp_tp_NE107_EVENT_DESC_1_14 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_14", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_15</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_15
        {
            // T is passed straight through to Fmt_LogTextObject_Item<T>. This class places no
            // constraint on T and uses it nowhere else, so all items of one instance share the
            // same T.
            get { return _Tp_tp_NE107_EVENT_DESC_1_15 ?? (_Tp_tp_NE107_EVENT_DESC_1_15 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_15", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_17</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_17
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_17 ?? (_Tp_tp_NE107_EVENT_DESC_1_17 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_17", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_18</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_18
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_18 ?? (_Tp_tp_NE107_EVENT_DESC_1_18 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_18", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_19</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_19
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_19 ?? (_Tp_tp_NE107_EVENT_DESC_1_19 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_19", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_2</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_2
        {
            // Its field is the eleventh in declaration order, so a foreach over All reaches this
            // getter on its eleventh step and creates the item then, unless an earlier read
            // already did.
            get { return _Tp_tp_NE107_EVENT_DESC_1_2 ?? (_Tp_tp_NE107_EVENT_DESC_1_2 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_2", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_20</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_20
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_20 ?? (_Tp_tp_NE107_EVENT_DESC_1_20 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_20", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_21</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_21
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_21 ?? (_Tp_tp_NE107_EVENT_DESC_1_21 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_21", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_22</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_22
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_22 ?? (_Tp_tp_NE107_EVENT_DESC_1_22 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_22", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_24</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_24
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_24 ?? (_Tp_tp_NE107_EVENT_DESC_1_24 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_24", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_25</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_25
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_25 ?? (_Tp_tp_NE107_EVENT_DESC_1_25 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_25", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_26</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_26
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_26 ?? (_Tp_tp_NE107_EVENT_DESC_1_26 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_26", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_27</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_27
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_27 ?? (_Tp_tp_NE107_EVENT_DESC_1_27 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_27", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_28</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_28
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_28 ?? (_Tp_tp_NE107_EVENT_DESC_1_28 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_28", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_29</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_29
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_29 ?? (_Tp_tp_NE107_EVENT_DESC_1_29 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_29", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_31
        {
            // The key for a _31 suffix is built exactly like the others. Nothing in this class
            // treats the numeric suffix as a value, so 1_31 and 1_5 differ only in their literals.
            get { return _Tp_tp_NE107_EVENT_DESC_1_31 ?? (_Tp_tp_NE107_EVENT_DESC_1_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_5</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_5
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_5 ?? (_Tp_tp_NE107_EVENT_DESC_1_5 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_5", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_6</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_6
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_6 ?? (_Tp_tp_NE107_EVENT_DESC_1_6 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_6", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_7</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_7
        {
            get { return _Tp_tp_NE107_EVENT_DESC_1_7 ?? (_Tp_tp_NE107_EVENT_DESC_1_7 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_7", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_1_8</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_1_8
        {
            // Index 24, the last EVENT_DESC_1_ item. When a pass of All reaches it, the 24 items
            // before it have already been built or reused.
            get { return _Tp_tp_NE107_EVENT_DESC_1_8 ?? (_Tp_tp_NE107_EVENT_DESC_1_8 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_1_8", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_10_0</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_10_0
        {
            // Trace on a new instance: reading this property finds _Tp_tp_NE107_EVENT_DESC_10_0
            // null, so an item with key "tp_tp_NE107_EVENT_DESC_10_0" is built and stored. Reading
            // it again returns the stored item. The number of built items in the object rises by
            // one only on the first read.
            get { return _Tp_tp_NE107_EVENT_DESC_10_0 ?? (_Tp_tp_NE107_EVENT_DESC_10_0 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_10_0", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_10_1</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_10_1
        {
            get { return _Tp_tp_NE107_EVENT_DESC_10_1 ?? (_Tp_tp_NE107_EVENT_DESC_10_1 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_10_1", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_10_2</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_10_2
        {
            get { return _Tp_tp_NE107_EVENT_DESC_10_2 ?? (_Tp_tp_NE107_EVENT_DESC_10_2 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_10_2", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_10_29</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_10_29
        {
            get { return _Tp_tp_NE107_EVENT_DESC_10_29 ?? (_Tp_tp_NE107_EVENT_DESC_10_29 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_10_29", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_10_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_10_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_10_30 ?? (_Tp_tp_NE107_EVENT_DESC_10_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_10_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_10_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_10_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_10_31 ?? (_Tp_tp_NE107_EVENT_DESC_10_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_10_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_12_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_12_31
        {
            // Whatever object sits in the field is returned as is. The getter never checks that
            // its key matches "tp_tp_NE107_EVENT_DESC_12_31", so an item assigned from outside
            // with another key is handed out under this name.
            get { return _Tp_tp_NE107_EVENT_DESC_12_31 ?? (_Tp_tp_NE107_EVENT_DESC_12_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_12_31", TextResourceManager)); }
        }

        /// <summary>logbook EVENT_DESC_13_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_13_31
        {
            // The key literal "tp_tp_NE107_EVENT_DESC_13_31" keeps the capitalised
            // NE107_EVENT_DESC part exactly as in the property name. Only the first letter
            // differs, T versus t.
            get { return _Tp_tp_NE107_EVENT_DESC_13_31 ?? (_Tp_tp_NE107_EVENT_DESC_13_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_13_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_14_27</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_14_27
        {
            get { return _Tp_tp_NE107_EVENT_DESC_14_27 ?? (_Tp_tp_NE107_EVENT_DESC_14_27 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_14_27", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_14_28</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_14_28
        {
            get { return _Tp_tp_NE107_EVENT_DESC_14_28 ?? (_Tp_tp_NE107_EVENT_DESC_14_28 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_14_28", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_14_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_14_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_14_30 ?? (_Tp_tp_NE107_EVENT_DESC_14_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_14_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_17_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_17_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_17_30 ?? (_Tp_tp_NE107_EVENT_DESC_17_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_17_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_17_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_17_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_17_31 ?? (_Tp_tp_NE107_EVENT_DESC_17_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_17_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_18_29</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_18_29
        {
            get { return _Tp_tp_NE107_EVENT_DESC_18_29 ?? (_Tp_tp_NE107_EVENT_DESC_18_29 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_18_29", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_18_3</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_18_3
        {
            // Positions in All follow field order, so this item, the 40th field, is built during
            // enumeration between 18_29 and 18_30, not after 18_31.
            get { return _Tp_tp_NE107_EVENT_DESC_18_3 ?? (_Tp_tp_NE107_EVENT_DESC_18_3 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_18_3", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_18_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_18_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_18_30 ?? (_Tp_tp_NE107_EVENT_DESC_18_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_18_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_18_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_18_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_18_31 ?? (_Tp_tp_NE107_EVENT_DESC_18_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_18_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_20</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_20
        {
            // Index 42 in All. Enumeration reaches it only after 42 earlier getters have run, each
            // creating its item if that item was still null.
            get { return _Tp_tp_NE107_EVENT_DESC_2_20 ?? (_Tp_tp_NE107_EVENT_DESC_2_20 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_20", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_21</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_21
        {
            get { return _Tp_tp_NE107_EVENT_DESC_2_21 ?? (_Tp_tp_NE107_EVENT_DESC_2_21 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_21", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_22</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_22
        {
            get { return _Tp_tp_NE107_EVENT_DESC_2_22 ?? (_Tp_tp_NE107_EVENT_DESC_2_22 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_22", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_23</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_23
        {
            get { return _Tp_tp_NE107_EVENT_DESC_2_23 ?? (_Tp_tp_NE107_EVENT_DESC_2_23 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_23", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_24</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_24
        {
            get { return _Tp_tp_NE107_EVENT_DESC_2_24 ?? (_Tp_tp_NE107_EVENT_DESC_2_24 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_24", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_26</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_26
        {
            get { return _Tp_tp_NE107_EVENT_DESC_2_26 ?? (_Tp_tp_NE107_EVENT_DESC_2_26 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_26", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_28</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_28
        {
            get { return _Tp_tp_NE107_EVENT_DESC_2_28 ?? (_Tp_tp_NE107_EVENT_DESC_2_28 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_28", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_29</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_29
        {
            get { return _Tp_tp_NE107_EVENT_DESC_2_29 ?? (_Tp_tp_NE107_EVENT_DESC_2_29 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_29", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_2_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_2_31
        {
            // Like every getter here, this one takes no arguments and has no setter. The public
            // field is the only way to change what it returns.
            get { return _Tp_tp_NE107_EVENT_DESC_2_31 ?? (_Tp_tp_NE107_EVENT_DESC_2_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_2_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_20_27</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_20_27
        {
            // Index 51. The four EVENT_DESC_20_ getters each build their own item, and reading one
            // leaves the other three fields untouched.
            get { return _Tp_tp_NE107_EVENT_DESC_20_27 ?? (_Tp_tp_NE107_EVENT_DESC_20_27 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_20_27", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_20_28</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_20_28
        {
            get { return _Tp_tp_NE107_EVENT_DESC_20_28 ?? (_Tp_tp_NE107_EVENT_DESC_20_28 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_20_28", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_20_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_20_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_20_30 ?? (_Tp_tp_NE107_EVENT_DESC_20_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_20_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_20_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_20_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_20_31 ?? (_Tp_tp_NE107_EVENT_DESC_20_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_20_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_21_0</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_21_0
        {
            // A suffix of 0 is just part of the name. "tp_tp_NE107_EVENT_DESC_21_0" is passed
            // whole, with no arithmetic on the digits anywhere in this class.
            get { return _Tp_tp_NE107_EVENT_DESC_21_0 ?? (_Tp_tp_NE107_EVENT_DESC_21_0 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_21_0", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_21_2</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_21_2
        {
            get { return _Tp_tp_NE107_EVENT_DESC_21_2 ?? (_Tp_tp_NE107_EVENT_DESC_21_2 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_21_2", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_21_3</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_21_3
        {
            get { return _Tp_tp_NE107_EVENT_DESC_21_3 ?? (_Tp_tp_NE107_EVENT_DESC_21_3 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_21_3", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_21_6</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_21_6
        {
            get { return _Tp_tp_NE107_EVENT_DESC_21_6 ?? (_Tp_tp_NE107_EVENT_DESC_21_6 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_21_6", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_22_25</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_22_25
        {
            // Index 59 in All. Only its own field is written, so building it has no effect on the
            // 22_31 item that enumeration reaches next.
            get { return _Tp_tp_NE107_EVENT_DESC_22_25 ?? (_Tp_tp_NE107_EVENT_DESC_22_25 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_22_25", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_22_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_22_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_22_31 ?? (_Tp_tp_NE107_EVENT_DESC_22_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_22_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_23_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_23_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_23_31 ?? (_Tp_tp_NE107_EVENT_DESC_23_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_23_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_0</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_0
        {
            // Opens the 16-item EVENT_DESC_25_ block at index 62. A foreach over All that breaks
            // after index 61 leaves this field and every later one null.
            get { return _Tp_tp_NE107_EVENT_DESC_25_0 ?? (_Tp_tp_NE107_EVENT_DESC_25_0 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_0", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_12</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_12
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_12 ?? (_Tp_tp_NE107_EVENT_DESC_25_12 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_12", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_15</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_15
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_15 ?? (_Tp_tp_NE107_EVENT_DESC_25_15 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_15", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_16</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_16
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_16 ?? (_Tp_tp_NE107_EVENT_DESC_25_16 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_16", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_17</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_17
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_17 ?? (_Tp_tp_NE107_EVENT_DESC_25_17 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_17", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_18</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_18
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_18 ?? (_Tp_tp_NE107_EVENT_DESC_25_18 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_18", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_19</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_19
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_19 ?? (_Tp_tp_NE107_EVENT_DESC_25_19 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_19", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_20</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_20
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_20 ?? (_Tp_tp_NE107_EVENT_DESC_25_20 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_20", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_21</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_21
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_21 ?? (_Tp_tp_NE107_EVENT_DESC_25_21 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_21", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_22</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_22
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_22 ?? (_Tp_tp_NE107_EVENT_DESC_25_22 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_22", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_28</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_28
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_28 ?? (_Tp_tp_NE107_EVENT_DESC_25_28 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_28", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_29</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_29
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_29 ?? (_Tp_tp_NE107_EVENT_DESC_25_29 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_29", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_30 ?? (_Tp_tp_NE107_EVENT_DESC_25_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_31 ?? (_Tp_tp_NE107_EVENT_DESC_25_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_4</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_4
        {
            // Reached at index 76, after 25_31, because field order sets yield order. Its key
            // still ends in _4.
            get { return _Tp_tp_NE107_EVENT_DESC_25_4 ?? (_Tp_tp_NE107_EVENT_DESC_25_4 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_4", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_25_6</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_25_6
        {
            get { return _Tp_tp_NE107_EVENT_DESC_25_6 ?? (_Tp_tp_NE107_EVENT_DESC_25_6 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_25_6", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_0</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_0
        {
            // Starts the 25-item EVENT_DESC_29_ block, at indices 78 to 102. After one full pass
            // of All, each of those 25 fields holds the item its getter created.
            get { return _Tp_tp_NE107_EVENT_DESC_29_0 ?? (_Tp_tp_NE107_EVENT_DESC_29_0 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_0", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_1</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_1
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_1 ?? (_Tp_tp_NE107_EVENT_DESC_29_1 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_1", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_10</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_10
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_10 ?? (_Tp_tp_NE107_EVENT_DESC_29_10 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_10", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_11</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_11
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_11 ?? (_Tp_tp_NE107_EVENT_DESC_29_11 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_11", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_12</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_12
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_12 ?? (_Tp_tp_NE107_EVENT_DESC_29_12 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_12", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_15</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_15
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_15 ?? (_Tp_tp_NE107_EVENT_DESC_29_15 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_15", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_16</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_16
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_16 ?? (_Tp_tp_NE107_EVENT_DESC_29_16 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_16", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_17</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_17
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_17 ?? (_Tp_tp_NE107_EVENT_DESC_29_17 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_17", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_18</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_18
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_18 ?? (_Tp_tp_NE107_EVENT_DESC_29_18 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_18", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_19</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_19
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_19 ?? (_Tp_tp_NE107_EVENT_DESC_29_19 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_19", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_2</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_2
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_2 ?? (_Tp_tp_NE107_EVENT_DESC_29_2 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_2", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_20</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_20
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_20 ?? (_Tp_tp_NE107_EVENT_DESC_29_20 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_20", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_21</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_21
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_21 ?? (_Tp_tp_NE107_EVENT_DESC_29_21 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_21", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_23</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_23
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_23 ?? (_Tp_tp_NE107_EVENT_DESC_29_23 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_23", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_24</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_24
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_24 ?? (_Tp_tp_NE107_EVENT_DESC_29_24 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_24", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_25</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_25
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_25 ?? (_Tp_tp_NE107_EVENT_DESC_29_25 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_25", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_26</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_26
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_26 ?? (_Tp_tp_NE107_EVENT_DESC_29_26 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_26", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_28</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_28
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_28 ?? (_Tp_tp_NE107_EVENT_DESC_29_28 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_28", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_29</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_29
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_29 ?? (_Tp_tp_NE107_EVENT_DESC_29_29 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_29", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_30 ?? (_Tp_tp_NE107_EVENT_DESC_29_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_31
        {
            // The ?? fallback assigns before it returns, so the field keeps the new item even when
            // a caller discards the result, and later reads reuse it.
            get { return _Tp_tp_NE107_EVENT_DESC_29_31 ?? (_Tp_tp_NE107_EVENT_DESC_29_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_4</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_4
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_4 ?? (_Tp_tp_NE107_EVENT_DESC_29_4 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_4", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_29_6</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_6
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_6 ?? (_Tp_tp_NE107_EVENT_DESC_29_6 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_6", TextResourceManager)); }
        }

        /// <summary>logbook EVENT_DESC_29_7</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_7
        {
            // Index 101. This getter and 29_8 after it are the last two EVENT_DESC_29_ getters
            // that All reaches.
            get { return _Tp_tp_NE107_EVENT_DESC_29_7 ?? (_Tp_tp_NE107_EVENT_DESC_29_7 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_7", TextResourceManager)); }
        }

        /// <summary>logbook EVENT_DESC_29_8</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_29_8
        {
            get { return _Tp_tp_NE107_EVENT_DESC_29_8 ?? (_Tp_tp_NE107_EVENT_DESC_29_8 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_29_8", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_0</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_0
        {
            // Index 103 opens the 20-item EVENT_DESC_30_ block. A full pass of All creates all 20
            // of them, at indices 103 to 122.
            get { return _Tp_tp_NE107_EVENT_DESC_30_0 ?? (_Tp_tp_NE107_EVENT_DESC_30_0 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_0", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_1</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_1
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_1 ?? (_Tp_tp_NE107_EVENT_DESC_30_1 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_1", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_14</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_14
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_14 ?? (_Tp_tp_NE107_EVENT_DESC_30_14 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_14", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_15</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_15
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_15 ?? (_Tp_tp_NE107_EVENT_DESC_30_15 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_15", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_16</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_16
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_16 ?? (_Tp_tp_NE107_EVENT_DESC_30_16 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_16", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_2</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_2
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_2 ?? (_Tp_tp_NE107_EVENT_DESC_30_2 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_2", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_21</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_21
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_21 ?? (_Tp_tp_NE107_EVENT_DESC_30_21 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_21", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_24</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_24
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_24 ?? (_Tp_tp_NE107_EVENT_DESC_30_24 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_24", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_25</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_25
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_25 ?? (_Tp_tp_NE107_EVENT_DESC_30_25 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_25", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_26</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_26
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_26 ?? (_Tp_tp_NE107_EVENT_DESC_30_26 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_26", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_27</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_27
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_27 ?? (_Tp_tp_NE107_EVENT_DESC_30_27 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_27", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_28</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_28
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_28 ?? (_Tp_tp_NE107_EVENT_DESC_30_28 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_28", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_29</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_29
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_29 ?? (_Tp_tp_NE107_EVENT_DESC_30_29 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_29", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_3</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_3
        {
            // Yielded at index 116, between 30_29 and 30_30, and built exactly like its
            // neighbours.
            get { return _Tp_tp_NE107_EVENT_DESC_30_3 ?? (_Tp_tp_NE107_EVENT_DESC_30_3 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_3", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_30 ?? (_Tp_tp_NE107_EVENT_DESC_30_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_31 ?? (_Tp_tp_NE107_EVENT_DESC_30_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_4</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_4
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_4 ?? (_Tp_tp_NE107_EVENT_DESC_30_4 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_4", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_5</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_5
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_5 ?? (_Tp_tp_NE107_EVENT_DESC_30_5 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_5", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_7</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_7
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_7 ?? (_Tp_tp_NE107_EVENT_DESC_30_7 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_7", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_30_8</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_30_8
        {
            get { return _Tp_tp_NE107_EVENT_DESC_30_8 ?? (_Tp_tp_NE107_EVENT_DESC_30_8 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_30_8", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_31_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_31_30
        {
            // Index 123 in All. 31_30 and 31_31 are separate items with separate keys, so reading
            // one never builds the other.
            get { return _Tp_tp_NE107_EVENT_DESC_31_30 ?? (_Tp_tp_NE107_EVENT_DESC_31_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_31_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_31_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_31_31
        {
            get { return _Tp_tp_NE107_EVENT_DESC_31_31 ?? (_Tp_tp_NE107_EVENT_DESC_31_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_31_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_8_0</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_8_0
        {
            // Index 125, although 8 is numerically below every other prefix. The order of All is
            // fixed only by the order of the yield statements, not by any comparison at run time.
            get { return _Tp_tp_NE107_EVENT_DESC_8_0 ?? (_Tp_tp_NE107_EVENT_DESC_8_0 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_8_0", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_8_1</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_8_1
        {
            get { return _Tp_tp_NE107_EVENT_DESC_8_1 ?? (_Tp_tp_NE107_EVENT_DESC_8_1 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_8_1", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_8_2</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_8_2
        {
            get { return _Tp_tp_NE107_EVENT_DESC_8_2 ?? (_Tp_tp_NE107_EVENT_DESC_8_2 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_8_2", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_8_28</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_8_28
        {
            get { return _Tp_tp_NE107_EVENT_DESC_8_28 ?? (_Tp_tp_NE107_EVENT_DESC_8_28 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_8_28", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_8_29</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_8_29
        {
            get { return _Tp_tp_NE107_EVENT_DESC_8_29 ?? (_Tp_tp_NE107_EVENT_DESC_8_29 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_8_29", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_8_3</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_8_3
        {
            get { return _Tp_tp_NE107_EVENT_DESC_8_3 ?? (_Tp_tp_NE107_EVENT_DESC_8_3 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_8_3", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_8_30</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_8_30
        {
            get { return _Tp_tp_NE107_EVENT_DESC_8_30 ?? (_Tp_tp_NE107_EVENT_DESC_8_30 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_8_30", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_9_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_9_31
        {
            // Index 132. After it come 11_31 and the two non-NE107 texts, so a pass of All has
            // three more getters to run.
            get { return _Tp_tp_NE107_EVENT_DESC_9_31 ?? (_Tp_tp_NE107_EVENT_DESC_9_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_9_31", TextResourceManager)); }
        }

        /// <summary>logbook event_desc_11_31</summary>
        public Fmt_LogTextObject_Item<T> Tp_tp_NE107_EVENT_DESC_11_31
        {
            // Built like every NE107 entry, with key "tp_tp_NE107_EVENT_DESC_11_31". Only its
            // place in All, index 133, departs from the name ordering of the rest.
            get { return _Tp_tp_NE107_EVENT_DESC_11_31 ?? (_Tp_tp_NE107_EVENT_DESC_11_31 = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_tp_NE107_EVENT_DESC_11_31", TextResourceManager)); }
        }

        /// <summary>logbook ParameterChanged</summary>
        public Fmt_LogTextObject_Item<T> Tp_ParameterChanged
        {
            // The key "tp_ParameterChanged" lacks the tp_NE107_EVENT_DESC part but follows the
            // same lowered-first-letter rule. The same creation path serves texts that are not
            // event descriptions.
            get { return _Tp_ParameterChanged ?? (_Tp_ParameterChanged = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_ParameterChanged", TextResourceManager)); }
        }

        /// <summary>logbook BluetoothError</summary>
        public Fmt_LogTextObject_Item<T> Tp_BluetoothError
        {
            // Final getter, index 135, and the last item All yields. Once it has run during a full
            // pass, every text this class defines has been created.
            get { return _Tp_BluetoothError ?? (_Tp_BluetoothError = new Fmt_LogTextObject_Item<T>(ValuesGetter, "tp_BluetoothError", TextResourceManager)); }
        }

        /// <summary>
        /// all text items in the class
        /// </summary>
        public IEnumerable<Fmt_LogTextObject_Item<T>> All
        {
            // An iterator block: nothing here runs when All is read, only when the sequence is
            // enumerated, and each MoveNext resumes at the next yield. Each yield reads a property
            // rather than a field, so each step creates its item if it is still null and then
            // hands out the cached instance.
            get
            {
                // A full pass over All on a fresh object builds all 136 items in this order. A
                // second pass builds none and yields the same 136 instances, unless a public field
                // was reassigned in between.
                yield return Tp_tp_NE107_EVENT_DESC_1_0;
                // Enumeration is lazy. A foreach over All that breaks after its third item has
                // created only 1_0, 1_1 and 1_10; every later field stays null until something
                // reads it.
                yield return Tp_tp_NE107_EVENT_DESC_1_1;
                yield return Tp_tp_NE107_EVENT_DESC_1_10;
                yield return Tp_tp_NE107_EVENT_DESC_1_11;
                yield return Tp_tp_NE107_EVENT_DESC_1_13;
                yield return Tp_tp_NE107_EVENT_DESC_1_14;
                yield return Tp_tp_NE107_EVENT_DESC_1_15;
                yield return Tp_tp_NE107_EVENT_DESC_1_17;
                yield return Tp_tp_NE107_EVENT_DESC_1_18;
                yield return Tp_tp_NE107_EVENT_DESC_1_19;
                yield return Tp_tp_NE107_EVENT_DESC_1_2;
                yield return Tp_tp_NE107_EVENT_DESC_1_20;
                yield return Tp_tp_NE107_EVENT_DESC_1_21;
                yield return Tp_tp_NE107_EVENT_DESC_1_22;
                yield return Tp_tp_NE107_EVENT_DESC_1_24;
                yield return Tp_tp_NE107_EVENT_DESC_1_25;
                yield return Tp_tp_NE107_EVENT_DESC_1_26;
                yield return Tp_tp_NE107_EVENT_DESC_1_27;
                yield return Tp_tp_NE107_EVENT_DESC_1_28;
                yield return Tp_tp_NE107_EVENT_DESC_1_29;
                yield return Tp_tp_NE107_EVENT_DESC_1_31;
                yield return Tp_tp_NE107_EVENT_DESC_1_5;
                yield return Tp_tp_NE107_EVENT_DESC_1_6;
                yield return Tp_tp_NE107_EVENT_DESC_1_7;
                // Each of the 136 properties is yielded exactly once, mirroring the field list
                // entry for entry, so counting All gives 136 with no duplicates.
                yield return Tp_tp_NE107_EVENT_DESC_1_8;
                // From here the EVENT_DESC_10_ entries start at index 25, matching their field
                // positions.
                yield return Tp_tp_NE107_EVENT_DESC_10_0;
                yield return Tp_tp_NE107_EVENT_DESC_10_1;
                yield return Tp_tp_NE107_EVENT_DESC_10_2;
                yield return Tp_tp_NE107_EVENT_DESC_10_29;
                yield return Tp_tp_NE107_EVENT_DESC_10_30;
                yield return Tp_tp_NE107_EVENT_DESC_10_31;
                yield return Tp_tp_NE107_EVENT_DESC_12_31;
                yield return Tp_tp_NE107_EVENT_DESC_13_31;
                yield return Tp_tp_NE107_EVENT_DESC_14_27;
                yield return Tp_tp_NE107_EVENT_DESC_14_28;
                yield return Tp_tp_NE107_EVENT_DESC_14_30;
                yield return Tp_tp_NE107_EVENT_DESC_17_30;
                yield return Tp_tp_NE107_EVENT_DESC_17_31;
                yield return Tp_tp_NE107_EVENT_DESC_18_29;
                yield return Tp_tp_NE107_EVENT_DESC_18_3;
                yield return Tp_tp_NE107_EVENT_DESC_18_30;
                yield return Tp_tp_NE107_EVENT_DESC_18_31;
                yield return Tp_tp_NE107_EVENT_DESC_2_20;
                yield return Tp_tp_NE107_EVENT_DESC_2_21;
                yield return Tp_tp_NE107_EVENT_DESC_2_22;
                yield return Tp_tp_NE107_EVENT_DESC_2_23;
                yield return Tp_tp_NE107_EVENT_DESC_2_24;
                yield return Tp_tp_NE107_EVENT_DESC_2_26;
                yield return Tp_tp_NE107_EVENT_DESC_2_28;
                yield return Tp_tp_NE107_EVENT_DESC_2_29;
                yield return Tp_tp_NE107_EVENT_DESC_2_31;
                yield return Tp_tp_NE107_EVENT_DESC_20_27;
                yield return Tp_tp_NE107_EVENT_DESC_20_28;
                yield return Tp_tp_NE107_EVENT_DESC_20_30;
                yield return Tp_tp_NE107_EVENT_DESC_20_31;
                yield return Tp_tp_NE107_EVENT_DESC_21_0;
                yield return Tp_tp_NE107_EVENT_DESC_21_2;
                yield return Tp_tp_NE107_EVENT_DESC_21_3;
                yield return Tp_tp_NE107_EVENT_DESC_21_6;
                yield return Tp_tp_NE107_EVENT_DESC_22_25;
                yield return Tp_tp_NE107_EVENT_DESC_22_31;
                yield return Tp_tp_NE107_EVENT_DESC_23_31;
                yield return Tp_tp_NE107_EVENT_DESC_25_0;
                yield return Tp_tp_NE107_EVENT_DESC_25_12;
                yield return Tp_tp_NE107_EVENT_DESC_25_15;
                yield return Tp_tp_NE107_EVENT_DESC_25_16;
                yield return Tp_tp_NE107_EVENT_DESC_25_17;
                yield return Tp_tp_NE107_EVENT_DESC_25_18;
                yield return Tp_tp_NE107_EVENT_DESC_25_19;
                yield return Tp_tp_NE107_EVENT_DESC_25_20;
                yield return Tp_tp_NE107_EVENT_DESC_25_21;
                yield return Tp_tp_NE107_EVENT_DESC_25_22;
                yield return Tp_tp_NE107_EVENT_DESC_25_28;
                yield return Tp_tp_NE107_EVENT_DESC_25_29;
                yield return Tp_tp_NE107_EVENT_DESC_25_30;
                yield return Tp_tp_NE107_EVENT_DESC_25_31;
                yield return Tp_tp_NE107_EVENT_DESC_25_4;
                yield return Tp_tp_NE107_EVENT_DESC_25_6;
                yield return Tp_tp_NE107_EVENT_DESC_29_0;
                yield return Tp_tp_NE107_EVENT_DESC_29_1;
                yield return Tp_tp_NE107_EVENT_DESC_29_10;
                yield return Tp_tp_NE107_EVENT_DESC_29_11;
                yield return Tp_tp_NE107_EVENT_DESC_29_12;
                yield return Tp_tp_NE107_EVENT_DESC_29_15;
                yield return Tp_tp_NE107_EVENT_DESC_29_16;
                yield return Tp_tp_NE107_EVENT_DESC_29_17;
                yield return Tp_tp_NE107_EVENT_DESC_29_18;
                yield return Tp_tp_NE107_EVENT_DESC_29_19;
                yield return Tp_tp_NE107_EVENT_DESC_29_2;
                yield return Tp_tp_NE107_EVENT_DESC_29_20;
                yield return Tp_tp_NE107_EVENT_DESC_29_21;
                yield return Tp_tp_NE107_EVENT_DESC_29_23;
                yield return Tp_tp_NE107_EVENT_DESC_29_24;
                yield return Tp_tp_NE107_EVENT_DESC_29_25;
                yield return Tp_tp_NE107_EVENT_DESC_29_26;
                yield return Tp_tp_NE107_EVENT_DESC_29_28;
                yield return Tp_tp_NE107_EVENT_DESC_29_29;
                yield return Tp_tp_NE107_EVENT_DESC_29_30;
                yield return Tp_tp_NE107_EVENT_DESC_29_31;
                yield return Tp_tp_NE107_EVENT_DESC_29_4;
                yield return Tp_tp_NE107_EVENT_DESC_29_6;
                yield return Tp_tp_NE107_EVENT_DESC_29_7;
                yield return Tp_tp_NE107_EVENT_DESC_29_8;
                yield return Tp_tp_NE107_EVENT_DESC_30_0;
                yield return Tp_tp_NE107_EVENT_DESC_30_1;
                yield return Tp_tp_NE107_EVENT_DESC_30_14;
                yield return Tp_tp_NE107_EVENT_DESC_30_15;
                yield return Tp_tp_NE107_EVENT_DESC_30_16;
                yield return Tp_tp_NE107_EVENT_DESC_30_2;
                yield return Tp_tp_NE107_EVENT_DESC_30_21;
                yield return Tp_tp_NE107_EVENT_DESC_30_24;
                yield return Tp_tp_NE107_EVENT_DESC_30_25;
                yield return Tp_tp_NE107_EVENT_DESC_30_26;
                yield return Tp_tp_NE107_EVENT_DESC_30_27;
                yield return Tp_tp_NE107_EVENT_DESC_30_28;
                yield return Tp_tp_NE107_EVENT_DESC_30_29;
                yield return Tp_tp_NE107_EVENT_DESC_30_3;
                yield return Tp_tp_NE107_EVENT_DESC_30_30;
                yield return Tp_tp_NE107_EVENT_DESC_30_31;
                yield return Tp_tp_NE107_EVENT_DESC_30_4;
                yield return Tp_tp_NE107_EVENT_DESC_30_5;
                yield return Tp_tp_NE107_EVENT_DESC_30_7;
                yield return Tp_tp_NE107_EVENT_DESC_30_8;
                yield return Tp_tp_NE107_EVENT_DESC_31_30;
                yield return Tp_tp_NE107_EVENT_DESC_31_31;
                yield return Tp_tp_NE107_EVENT_DESC_8_0;
                yield return Tp_tp_NE107_EVENT_DESC_8_1;
                yield return Tp_tp_NE107_EVENT_DESC_8_2;
                yield return Tp_tp_NE107_EVENT_DESC_8_28;
                yield return Tp_tp_NE107_EVENT_DESC_8_29;
                yield return Tp_tp_NE107_EVENT_DESC_8_3;
                yield return Tp_tp_NE107_EVENT_DESC_8_30;
                yield return Tp_tp_NE107_EVENT_DESC_9_31;
                // 11_31 is yielded after 9_31, mirroring where its field is declared. A consumer
                // that pairs All with a sorted list of keys has to sort rather than rely on this
                // order.
                yield return Tp_tp_NE107_EVENT_DESC_11_31;
                // The last two yields are the only entries whose keys lack the NE107_EVENT_DESC
                // text. A filter on that text would drop exactly these two.
                yield return Tp_ParameterChanged;
                // Adding a text takes a new field, a new property and a new yield here. An entry
                // left out of this list still works through its property, but anything that walks
                // All will not see it.
                yield return Tp_BluetoothError;
            }
        }
    }
}

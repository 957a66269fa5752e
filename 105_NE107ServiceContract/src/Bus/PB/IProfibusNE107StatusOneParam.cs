using HMI.Core;

namespace NE107.Service.Contract.Bus.PB
{
    /// <summary>
    /// PROFIBUS variant where detailed group status is a single argument; either it or
    /// FilteredGroupStatus is available, not both.
    /// </summary>
    public interface IProfibusNE107StatusOneParam : IProfibusNE107ServiceContract
    {
    /* Either a FilteredGroupStatus or DetailedGroupStatus are availible. 
    * Status1_[MAP_ACTIVE] [S32] : { 11974, 11981...12009, 12012 }  // MAP_ACTIVE == { 19, 20... 47, 48, 52 } correspondingly If Status1_[MAP_ACTIVE] Pass Through to Status supplementary information
    * Status1_[MAP_ACTIVE] [32x S32] : 11973 ... 12004   // MAP_ACTIVE == { 19, 20... 47, 48}  If Status is Invalid
    * 11976  22501 2 Ext. Status1_Coal 4 id65422 :
    * Ext. Status1_Product Failure (0);
    * Ext. Status1_Product Out of Sp (1);
    * Ext. Status1_Product Maint Req (2);
    * Ext. Status1_Product Check (3);
   */
        IArgument DetailedGroupStatus { get; }
    }
}

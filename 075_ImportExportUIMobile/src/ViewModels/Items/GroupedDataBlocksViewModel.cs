/*
 * Represents one group of summarized data blocks and tracks which block in the group is selected.
 * It exposes the selected block's index, type and date/time as change-notifying properties, plus
 * an IsActive flag that the page toggles. Blocks are selected by their own Index value, not by
 * their position in the sequence.
 */
using HMI.Controls.Mobile.Utils;
using ImportExport.Service.API;
using System;
using System.Linq;

namespace ImportExport.UI.Mobile.ViewModels.Items
{
    internal class GroupedDataBlocksViewModel : NotificationObject
    {
        private int selectedBlockIndex;
        private string selectedBlockType;
        private string selectedBlockDateTime;
        private bool isActive;

        public GroupedDataBlocksViewModel(System.Collections.Generic.IEnumerable<SummarizedDataBlock> dataBlocks)
        {
            DataBlocks = dataBlocks ?? throw new ArgumentNullException(nameof(dataBlocks));
            // Selects the block whose Index is 0. If no block has that Index, GetSelection yields
            // default, which UpdateSelection then dereferences.
            UpdateSelection(0);
        }

        public System.Collections.Generic.IEnumerable<SummarizedDataBlock> DataBlocks { get; private set; }

        public int SelectedBlockIndex
        {
            get => selectedBlockIndex;
            private set => SetProperty(ref selectedBlockIndex, value);
        }

        public string SelectedBlockType
        {
            get => selectedBlockType;
            private set => SetProperty(ref selectedBlockType, value);
        }

        public string SelectedBlockDateTime
        {
            get => selectedBlockDateTime;
            private set => SetProperty(ref selectedBlockDateTime, value);
        }

        public bool IsActive
        {
            get => isActive;
            set => SetProperty(ref isActive, value);
        }

        /// <summary>
        /// The index is stored first because GetSelection reads SelectedBlockIndex. For example,
        /// with blocks indexed 3 and 4, UpdateSelection(4) shows block 4's type and date/time.
        /// </summary>
        public void UpdateSelection(int selectedBlockIndex)
        {
            SelectedBlockIndex = selectedBlockIndex;
            var summarizedDataBlock = GetSelection();
            SelectedBlockType = summarizedDataBlock.BlockType.ToString();
            SelectedBlockDateTime = summarizedDataBlock.DateTime.ToString();
        }

        public SummarizedDataBlock GetSelection()
        {
            // Enumerates DataBlocks again on every call and matches on the Index property.
            // Position in the sequence plays no part.
            return DataBlocks.FirstOrDefault(db => db.Index == SelectedBlockIndex);
        }
    }
}

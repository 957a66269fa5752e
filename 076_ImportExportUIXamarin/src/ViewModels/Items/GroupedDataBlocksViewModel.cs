/*
 * Wraps one group of summarized data blocks and tracks which block in it is selected, matched by
 * the block's Index value. It exposes that block's type and date-time as strings for binding.
 * UpdateSelection stores the index first, then looks the block up and refreshes both strings, so
 * each step raises its own change notification through SetProperty. IsActive is the only publicly
 * settable state, and the owning page reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Controls.Xamarin.Utils;
using ImportExport.Service.API;

namespace ImportExport.UI.Xamarin.ViewModels.Items
{
    internal class GroupedDataBlocksViewModel
        : NotificationObject
    {
        private int selectedBlockIndex;
        private string selectedBlockType;
        private string selectedBlockDateTime;
        private bool isActive;

        public GroupedDataBlocksViewModel(IEnumerable<SummarizedDataBlock> dataBlocks)
        {
            DataBlocks = dataBlocks ?? throw new ArgumentNullException(nameof(dataBlocks));
            // Selects the block whose Index is 0, and UpdateSelection dereferences that lookup, so
            // the group needs such a block or the constructor throws.
            UpdateSelection(0);
        }

        public IEnumerable<SummarizedDataBlock> DataBlocks { get; private set; }

        public int SelectedBlockIndex
        {
            get { return selectedBlockIndex; }
            private set { SetProperty(ref selectedBlockIndex, value); }
        }

        public string SelectedBlockType
        {
            get { return selectedBlockType; }
            private set { SetProperty(ref selectedBlockType, value); }
        }

        public string SelectedBlockDateTime
        {
            get { return selectedBlockDateTime; }
            private set { SetProperty(ref selectedBlockDateTime, value); }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { SetProperty(ref isActive, value); }
        }

        public void UpdateSelection(int selectedBlockIndex)
        {
            SelectedBlockIndex = selectedBlockIndex;
            var selectedItem = GetSelection();
            SelectedBlockType = selectedItem.BlockType.ToString();
            SelectedBlockDateTime = selectedItem.DateTime.ToString();
        }

        public SummarizedDataBlock GetSelection()
        {
            // Matches on Index, not position; with duplicate indices the first match wins, and
            // with none the result is null.
            return DataBlocks.FirstOrDefault(db => db.Index == SelectedBlockIndex);
        }
    }
}

/*
 * Pairs one device summary with a sequence of block summaries; both are set once in the
 * constructor and then only read back.
 */
using System.Collections.Generic;

namespace ImportExport.Service.API 
{
    public class RecordingSummary
    {
		readonly DeviceSummary privateDeviceSummary;
		readonly IEnumerable<SummarizedDataBlock> privateBlockSummaryList;
	
		/// <summary>
		/// Both arguments are stored without null checks or copying, so a lazy sequence runs again
		/// each time it is read.
		/// </summary>
		public RecordingSummary(DeviceSummary deviceSummary, IEnumerable<SummarizedDataBlock> blockSummaryList)
		{
			privateDeviceSummary = deviceSummary;
			privateBlockSummaryList = blockSummaryList;
		}
		
    public DeviceSummary DeviceSummary
    {
      get {
			return privateDeviceSummary;
		  }
    }
	  public IEnumerable<SummarizedDataBlock> BlockSummaryList
    {
      get {
			return privateBlockSummaryList;
		  }
    }
    }
}

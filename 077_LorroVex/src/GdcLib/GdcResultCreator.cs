using GdcLib.SpecificResults;

namespace GdcLib
{
	/// <summary>
	/// Class responsible for interpreting a GDC responses payload. As the payloads
	/// are processed, the ICustomResult interface object will be populated.
	/// For additional parsing rules, please modify this class and add a case
	/// for the object number/sub-number you wish to create the result data
	/// for.
	/// </summary>
	public class GdcResultCreator
	{
		public ICustomResult Result;

		/// <summary>
		/// Constructor: automatically parses the plainResult's response and 
		/// delegates how to interpret the results based on the objectNumber.
		/// The result of the interpretation is stored in the Result variable.
		/// This class is responsible for both reading the response payload 
		/// of lorrovex gdc responses and determining how to extract the data that
		/// is returned.
		/// </summary>
		/// <param name="objectNumber">The object number of the GDC response
		/// that is being interpreted.</param>
		/// <param name="objectSubNumber">The object sub number of the GDC response
		/// that is being interpreted.</param>
		/// <param name="plainResult">The response payload that should be
		/// interpreted.</param>
		public GdcResultCreator(ushort objectNumber, byte objectSubNumber, byte[] plainResult)
		{
			InterpretCommonResponsePayload(objectNumber, objectSubNumber, plainResult);
		}

	    private void InterpretCommonResponsePayload(ushort objectNumber, byte objectSubNumber, byte[] plainResult)
	    {
		    // Object and sub-number pairs that are not listed leave Result null.
		    switch (objectNumber)
	        {
	            // Only object 26416, sub-number 29 is decoded, as the firmware version.
	            case 26416:
	                if (objectSubNumber == 29)
	                {
	                    // BleFirmwareVersion throws unless the payload is exactly 32 bytes. A null
	                    // payload also throws here, so building a response can fail for this
	                    // object.
	                    Result = new BleFirmwareVersion(plainResult);
	                }
	                break;
	        }
	    }
	}
}

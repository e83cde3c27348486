/*
 * Converts a binary security identifier into its "S-" text form: the revision, then the identifier
 * authority, then each 32-bit sub-authority, joined by dashes. Any exception, such as reading past
 * the end of the array, yields an empty string.
 */
using System;

namespace Utils
{
    public class SIDConverter
    {
        public SIDConverter()
        {
		}

		/// <summary>
		/// Reads byte 0 as the revision and byte 1 as the sub-authority count. Bytes 2 to 7 hold
		/// the authority, and the sub-authorities follow from offset 8.
		/// </summary>
		public static string ConvertByteToStringSid(byte[]sidBytes)
		{
			short sidLength = 0 ;
			// Init SID structure
			System.Text.StringBuilder strSid = new System.Text.StringBuilder() ;
			strSid.Append("S-") ;

			// First byte Revision must be 1
			// Second byte length
			string strTemp ;
			long identifierAuthority ;
			int offset ;
			int iteration ;
			uint subAuthority ;
			try
			{
				strSid.Append(sidBytes[0].ToString()) ;
				// get count of sub authorities
				sidLength = Convert.ToInt16(sidBytes[1]) ;
				// IdentifierAuthority is big-endian for somehow reason
				if (sidBytes[2] != 0 || sidBytes[3] != 0 )	// big number
				{
					// When either of the top two authority bytes is set, all six bytes are written
					// as hex instead of decimal.
					strTemp = string.Format("0x{0:x2}{1:x2}{2:x2}{3:x2}{4:x2}{5:x2}",
						sidBytes[2],sidBytes[3],sidBytes[4],sidBytes[5],sidBytes[6],sidBytes[7]) ;
					strSid.Append("-") ;
					strSid.Append(strTemp) ;
				}
				else
				{
					// Builds the value big-endian from bytes 4 to 7. For example, 00 00 00 00 00
					// 05 gives 5.
					identifierAuthority = sidBytes[7]+(sidBytes[6]<<8)+(sidBytes[5]<<16)+(sidBytes[4]<<24) ;
					strSid.Append("-") ;
					strSid.Append(identifierAuthority.ToString()) ;
				}

				// Process Sub-Authority
				offset = 0 ;
				for(iteration = 0 ; iteration < sidLength ; iteration++)
				{
					// For example, iteration 2 reads bytes 16 to 19, in the machine's byte order.
					offset = 8+iteration*4 ;
					subAuthority = BitConverter.ToUInt32(sidBytes,offset) ;
					strSid.Append("-") ;
					strSid.Append(subAuthority.ToString()) ;
				}
			}
			catch(Exception )
			{
				return "" ;
			}
			return strSid.ToString() ;
		}
    }
}

/*
 * Carries the result of resolving a contact: the int hr, a CommunicatorAPI address type, the
 * address string and an IM address string.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactResolvedEventArgs:EventArgs
    { 
        private int hr1;
        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }
	private CommunicatorAPI.ADDRESS_TYPE AddressType1;
        public CommunicatorAPI.ADDRESS_TYPE AddressType
        {
            get { return AddressType1; }
            set { AddressType1 = value; }
        }
	/// <summary>
	/// Holds the address in the form AddressType names; bstrIMAddress keeps a separate IM address,
	/// and either stays null if never set.
	/// </summary>
	private string bstrAddress1;
        public string bstrAddress
        {
            get { return bstrAddress1; }
            set { bstrAddress1 = value; }
        }
	private string bstrIMAddress1;
        public string bstrIMAddress
        {
            get { return bstrIMAddress1; }
            set { bstrIMAddress1 = value; }
        }
    }
}

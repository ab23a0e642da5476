/*
 * Reports a change to one of the user's own properties with the int hr, a CommunicatorAPI property
 * kind and an untyped value; it matches ContactPropertyChangeEventArgs minus the contact object.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class MyPropertyChangeEventArgs:EventArgs
    { 
        private int hr1;
        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }
	private CommunicatorAPI.MCONTACTPROPERTY ePropType1;
        public CommunicatorAPI.MCONTACTPROPERTY ePropType
        {
            get { return ePropType1; }
            set { ePropType1 = value; }
        }
	private object vPropVal1;
        public object vPropVal
        {
            get { return vPropVal1; }
            set { vPropVal1 = value; }
        }
    }
}

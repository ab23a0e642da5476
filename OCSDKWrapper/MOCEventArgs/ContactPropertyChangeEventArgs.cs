/*
 * Reports one changed contact property: the int hr, the contact object, a CommunicatorAPI property
 * kind and the new value.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class ContactPropertyChangeEventArgs:EventArgs
    { 
        private int hr1;
        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }
	private object pContact1;
        public object pContact
        {
            get { return pContact1; }
            set { pContact1 = value; }
        }
        private CommunicatorAPI.MCONTACTPROPERTY ePropType1;
        public CommunicatorAPI.MCONTACTPROPERTY ePropType
        {
            get { return ePropType1; }
            set { ePropType1 = value; }
        }
        /// <summary>
        /// Held as object so any value type can be stored; a reader has to cast it, knowing which
        /// property ePropType names.
        /// </summary>
        private object vPropVal1;
        public object vPropVal
        {
            get { return vPropVal1; }
            set { vPropVal1 = value; }
        }
    }
}

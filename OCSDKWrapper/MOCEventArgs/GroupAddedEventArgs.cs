/*
 * Carries a newly added group as an untyped object plus the int hr; a reader casts pMGroup to use
 * it.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class GroupAddedEventArgs:EventArgs
    { 
        private int hr1;
        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }
	private object pMGroup1;
        public object pMGroup
        {
            get { return pMGroup1; }
            set { pMGroup1 = value; }
        }
    }
}

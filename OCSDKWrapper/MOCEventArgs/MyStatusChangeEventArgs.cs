/*
 * Reports the user's own presence change as the int hr and a CommunicatorAPI status value, which
 * reads as default(MISTATUS) until set.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class MyStatusChangeEventArgs:EventArgs
    {
        int hr1;

        public int hr
        {
            get { return hr1; }
            set { hr1 = value; }
        }

        CommunicatorAPI.MISTATUS mMyStatus1;

        public CommunicatorAPI.MISTATUS mMyStatus
        {
            get { return mMyStatus1; }
            set { mMyStatus1 = value; }
        }
    }
}

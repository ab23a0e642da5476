/*
 * Carries a removed group as an untyped object plus the int hr; the same fields as
 * GroupAddedEventArgs and GroupNameChangedEventArgs.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class GroupRemovedEventArgs:EventArgs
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

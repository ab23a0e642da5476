/*
 * Carries one untyped window object for a newly created chat window, null until set.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class IMWindowCreatedEventArgs:EventArgs
    {
        object pIMWindow1;

        public object pIMWindow
        {
            get { return pIMWindow1; }
            set { pIMWindow1 = value; }
        }
    }
}

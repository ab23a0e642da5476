/*
 * Carries one untyped window object for a destroyed chat window; it stays null until set.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class IMWindowDestroyedEventArgs:EventArgs
    { 
        private object pIMWindow1;
        public object pIMWindow
        {
            get { return pIMWindow1; }
            set { pIMWindow1 = value; }
        }
    }
}

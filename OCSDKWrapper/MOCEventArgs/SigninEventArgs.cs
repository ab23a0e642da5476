/*
 * Carries only the int hr for a sign-in, 0 until set.
 */
using System;

namespace OCSDKWrapper.MOCEventArgs
{
    public class SigninEventArgs:EventArgs
    {
       int hr1;

       public int hr
       {
           get { return hr1; }
           set { hr1 = value; }
       }
    }
}

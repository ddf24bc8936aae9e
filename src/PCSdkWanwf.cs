/*
 * Declares a delegate taking an IntPtr and a uint and returning bool, inside an otherwise empty
 * class.
 */
using System;

public class PCSdkWanwf
{
    public delegate bool WNDENUMPROC(IntPtr hwnd, uint lParam);
}

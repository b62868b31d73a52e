// Stand-in for the Unbiased Time plug-in: Now() gives the device's local time.
using System;

public class UnbiasedTime {
	public static readonly UnbiasedTime Instance=new UnbiasedTime();

	public DateTime Now(){
		return DateTime.Now;
	}
}
